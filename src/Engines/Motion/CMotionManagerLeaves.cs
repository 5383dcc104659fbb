/*
 * Holds one CSceneMobilLeaves reference in a nullable NodeRef field, shared by the MobilLeaves
 * property, the References view, EnumerateReferences and DeepCloneFields. The members interface is
 * implemented once for each of eleven per-game mobil leaves interfaces.
 */
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionManagerLeaves</c> (0x0804D000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionManagerLeaves : CMwNod, IClass,
    IMotionManagerLeaves,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTM10>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTMPU>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTMSX>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTMNESWC>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTMU>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesVSK5>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTMF>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesMP3>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTMT>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesMP4>,
    IMotionManagerLeavesMembers1<ISceneMobilLeavesTM2020>
{
    private NodeRef<CSceneMobilLeaves>? mobilLeavesRef;

    public static uint Id => 0x0804D000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Returns null while mobilLeavesRef is null; setting passes the field by ref to
    /// NodeRef.SetEmbedded.
    /// </summary>
    public CSceneMobilLeaves? MobilLeaves
    {
        get => mobilLeavesRef?.Resolve();
        set => NodeRef.SetEmbedded(ref mobilLeavesRef, value);
    }

    /// <summary>
    /// Each access builds a fresh view that holds only this node, so the view keeps no state of its
    /// own.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionManagerLeaves owner;

        internal NodeRefView(CMotionManagerLeaves owner) => this.owner = owner;

        public NodeRef<CSceneMobilLeaves> MobilLeaves => NodeRef.GetOrCreate(ref owner.mobilLeavesRef);
    }

    /// <summary>
    /// Base pairs are yielded first, then the single MobilLeaves pair; since this is an iterator,
    /// nothing runs, and no field is filled, until the sequence is enumerated.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("MobilLeaves", NodeRef.GetOrCreate(ref mobilLeavesRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionManagerLeaves)clone;
        c.mobilLeavesRef = context.Clone(mobilLeavesRef);
    }
}
