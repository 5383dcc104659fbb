using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.TrackMania;

public partial class CCtnControlNetTeamInfoCard : CTrackManiaControlCard, IClass
{
    /// <summary>
    /// Uses `new` to hide the base class's static Id, so each class reports its own identifier.
    /// </summary>
    public static new uint Id => 0x24047000;

    internal override uint GetId() => Id;
    /// <summary>
    /// Declares no fields of its own, so cloning only copies what the base class holds.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
