/*
 * Holds a list of CMotion node references that code sets directly, and shows it three ways: as the
 * list itself, as a read-only view of its references, and as named entries for walking the node
 * graph. Deep cloning gives the copy a list of its own.
 */
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotions</c> (0x08028000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotions : CMwNod, IClass,
    IMotions,
    IMotionsMembers1<IMotionTM10>,
    IMotionsMembers1<IMotionTMPU>,
    IMotionsMembers1<IMotionTMSX>,
    IMotionsMembers1<IMotionTMNESWC>,
    IMotionsMembers1<IMotionTMU>,
    IMotionsMembers1<IMotionVSK5>,
    IMotionsMembers1<IMotionTMF>,
    IMotionsMembers1<IMotionMP3>,
    IMotionsMembers1<IMotionTMT>,
    IMotionsMembers1<IMotionMP4>,
    IMotionsMembers1<IMotionTM2020>
{
    private NodeRefList<CMotion>? motions;

    public static uint Id => 0x08028000;

    internal override uint GetId() => Id;

    public NodeRefList<CMotion>? Motions { get => motions; set => motions = value; }

    /// <summary>
    /// Returns the field itself rather than a copy, so changes made through it also show in
    /// Motions.
    /// </summary>
    internal NodeRefList<CMotion>? GetMotionsInterfaceReferences() => motions;

    public NodeRefView References => new(this);

    /// <summary>
    /// The view keeps only its owner and reads the owner's current list on each access, so
    /// replacing Motions after taking the view is still seen.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CMotions owner;

        internal NodeRefView(CMotions owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CMotion>>? Motions => owner.motions?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (motions is not null)
        {
            for (var i = 0; i < motions.Count; i++)
            {
                // With two motions this yields "Motions[0]" and "Motions[1]", after the base
                // entries; an unset list adds nothing.
                yield return new($"Motions[{i}]", motions.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotions)clone;
        // The memberwise copy would otherwise share the original's list, so this reassigns it
        // after the base has cloned the chunks.
        c.motions = context.Clone(motions);
    }
}
