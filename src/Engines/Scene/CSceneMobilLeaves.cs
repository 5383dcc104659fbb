/*
 * Models a leaves node with one motion reference and an optional list of object links, and maps
 * the game-version interfaces onto those two fields. The Motion and ObjectLink properties are the
 * single path for reads and writes, and the explicit interface members only convert between
 * interface types and concrete nodes before calling them. EnumerateReferences and DeepCloneFields
 * both run the base step first and then handle motionRef before objectLink, so a new field needs
 * adding to both, and to the References view, to be listed and cloned.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneMobilLeaves</c> (0x0A05E000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneMobilLeaves : CMwNod, IClass,
    ISceneMobilLeaves,
    ISceneMobilLeavesTM10,
    ISceneMobilLeavesTMPU,
    ISceneMobilLeavesTMSX,
    ISceneMobilLeavesTMNESWC,
    ISceneMobilLeavesTMU,
    ISceneMobilLeavesVSK5,
    ISceneMobilLeavesTMF,
    ISceneMobilLeavesMP3,
    ISceneMobilLeavesTMT,
    ISceneMobilLeavesMP4,
    ISceneMobilLeavesTM2020
{
    /// <summary>
    /// When null, Motion returns null without calling Resolve.
    /// </summary>
    private NodeRef<CMotion>? motionRef;
    /// <summary>
    /// A null list and an empty list behave differently: only a non-null one is enumerated and
    /// wrapped by the interface getters.
    /// </summary>
    private NodeRefList<CSceneObjectLink>? objectLink;

    public static uint Id => 0x0A05E000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefList<CSceneObjectLink>? ObjectLink { get => objectLink; set => objectLink = value; }

    /// <summary>
    /// Given to ScopedNodeList as a delegate, so each interface view holds this accessor rather
    /// than one fixed list instance.
    /// </summary>
    internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences() => objectLink;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneMobilLeaves owner;

        internal NodeRefView(CSceneMobilLeaves owner) => this.owner = owner;

        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
        /// <summary>
        /// Null when no list is set; Motion above instead always goes through GetOrCreate with the
        /// owner's field passed by reference.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded even when no motion has been set, since GetOrCreate receives the field itself.
        yield return new("Motion", NodeRef.GetOrCreate(ref motionRef));

        if (objectLink is not null)
        {
            for (var i = 0; i < objectLink.Count; i++)
            {
                // Names carry the index, for example a two-link list gives ObjectLink[0] then
                // ObjectLink[1].
                yield return new($"ObjectLink[{i}]", objectLink.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // Runs after the base copy; the cast throws InvalidCastException if clone is of another
        // type.
        var c = (CSceneMobilLeaves)clone;
        c.motionRef = context.Clone(motionRef);
        c.objectLink = context.Clone(objectLink);
    }

    #region Interfaces

    #region ISceneMobilLeavesTM10

    IMotionTM10? ISceneMobilLeavesTM10.Motion
    {
        get => Motion;
        // Null clears the motion, a CMotion is passed on, and any other IMotionTM10 implementation
        // throws ArgumentException because only concrete nodes can be held.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTM10>? ISceneMobilLeavesTM10.ObjectLink
    {
        // A new ScopedNodeList is created on each read when a list exists, so two reads return
        // different view objects.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Builds a new NodeRefList from the converted items, replacing the stored list instead of
        // editing it.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
    }

    #endregion

    #region ISceneMobilLeavesTMPU

    /// <summary>
    /// This and the following regions repeat the TM10 pattern, changing only the interface types
    /// and the ToNodes type arguments.
    /// </summary>
    IMotionTMPU? ISceneMobilLeavesTMPU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ISceneMobilLeavesTMPU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }

    #endregion

    #region ISceneMobilLeavesTMSX

    IMotionTMSX? ISceneMobilLeavesTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ISceneMobilLeavesTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }

    #endregion

    #region ISceneMobilLeavesTMNESWC

    IMotionTMNESWC? ISceneMobilLeavesTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ISceneMobilLeavesTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }

    #endregion

    #region ISceneMobilLeavesTMU

    IMotionTMU? ISceneMobilLeavesTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ISceneMobilLeavesTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }

    #endregion

    #region ISceneMobilLeavesVSK5

    IMotionVSK5? ISceneMobilLeavesVSK5.Motion
    {
        get => Motion;
        // As in every region: null clears, a CMotion is passed on, other implementations throw
        // ArgumentException.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? ISceneMobilLeavesVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }

    #endregion

    #endregion
}
