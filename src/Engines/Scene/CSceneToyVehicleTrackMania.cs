/*
 * Defines the node class reporting ID 0x0A103000. It adds no fields to CSceneVehicleCar, so deep
 * cloning defers entirely to the base implementation.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// CSceneToyVehicleTrackMania node (0x0A103000)
/// </summary>
public partial class CSceneToyVehicleTrackMania : CSceneVehicleCar, IClass
{
    public static uint Id => 0x0A103000;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    public CSceneToyVehicleTrackMania()
    {
    }
}
