/*
 * Gives a TrackMania control-card node class its own class ID, reported through both a static
 * property and an instance override, and passes deep cloning through to the base class since it
 * adds no fields of its own.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.TrackMania;

public partial class CCtnControlNetTeamInfoCard : CTrackManiaControlCard, IClass, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTM10, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTMPU, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTMSX, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTMNESWC, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTMU, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardVSK5, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTMF, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardMP3, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTMT, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardMP4, global::GBX.NET.Interfaces.TrackMania.ICtnControlNetTeamInfoCardTM2020
{
    /// <summary>
    /// Declared new so it hides the inherited static ID.
    /// </summary>
    public static new uint Id => 0x240B7000;

    /// <summary>
    /// Lets code holding a base-typed reference read this type's ID.
    /// </summary>
    internal override uint GetId() => Id;
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Dropping this call would skip copying inherited fields.
        base.DeepCloneFields(clone, context);
    }
}
