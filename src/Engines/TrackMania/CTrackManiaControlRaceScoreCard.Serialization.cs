/*
 * Supplies this node type's class ID and deep-clones it by handing all field copying to the base
 * class.
 */
using GBX.NET.Serialization;

namespace GBX.NET.Engines.TrackMania;

public partial class CTrackManiaControlRaceScoreCard
{
    /// <inheritdoc/>
    internal override uint GetId() => Id;

    /// <inheritdoc/>
    internal override void DeepCloneFields(GBX.NET.Engines.MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
