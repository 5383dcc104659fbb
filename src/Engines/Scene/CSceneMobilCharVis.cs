/*
 * Models a character visual node that keeps one motion reference and an optional list of object
 * links, and lets each game-version interface reach those same two fields. The public Motion and
 * ObjectLink properties read and write the fields, the References view exposes the raw NodeRef
 * entries, EnumerateReferences lists them after the base entries, and DeepCloneFields copies both
 * into a clone. The explicit interface members store nothing of their own: they route through
 * Motion and ObjectLink, converting between interface types and concrete nodes on the way.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneMobilCharVis</c> (0x0A401000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneMobilCharVis : CMwNod, IClass,
    ISceneMobilCharVisTM10,
    ISceneMobilCharVisTMPU,
    ISceneMobilCharVisTMSX,
    ISceneMobilCharVisTMNESWC,
    ISceneMobilCharVisTMU,
    ISceneMobilCharVisVSK5,
    ISceneMobilCharVisTMF,
    ISceneMobilCharVisMP3,
    ISceneMobilCharVisTMT,
    ISceneMobilCharVisMP4,
    ISceneMobilCharVisTM2020
{
    private NodeRef<CMotion>? motionRef;
    /// <summary>
    /// Null and empty are distinct states: EnumerateReferences and the interface getters skip a
    /// null list entirely but treat an empty one as a list with no entries.
    /// </summary>
    private NodeRefList<CSceneObjectLink>? objectLink;

    public static uint Id => 0x0A401000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        // The field is passed by reference so the helper may assign the stored NodeRef itself,
        // including while it is still null.
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    /// <summary>
    /// Assigning replaces the whole list object; the interface setters below also come through
    /// here, so a check added to this setter covers them as well.
    /// </summary>
    public NodeRefList<CSceneObjectLink>? ObjectLink { get => objectLink; set => objectLink = value; }

    /// <summary>
    /// Handed as a delegate to ScopedNodeList in the interface getters, so those views hold this
    /// method rather than one fixed list instance.
    /// </summary>
    internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences() => objectLink;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneMobilCharVis owner;

        internal NodeRefView(CSceneMobilCharVis owner) => this.owner = owner;

        /// <summary>
        /// owner is a class, so ref owner.motionRef reaches the node's own field and the call may
        /// write it even from inside this readonly struct.
        /// </summary>
        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
        /// <summary>
        /// Returns null when no list is set, unlike Motion above, which always goes through
        /// GetOrCreate.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Motion is yielded on every call, even before a motion is set; object links appear only
        // when the list exists.
        yield return new("Motion", NodeRef.GetOrCreate(ref motionRef));

        if (objectLink is not null)
        {
            for (var i = 0; i < objectLink.Count; i++)
            {
                // Entries are named by position, so a list of three links yields ObjectLink[0],
                // ObjectLink[1] and ObjectLink[2] in list order.
                yield return new($"ObjectLink[{i}]", objectLink.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; the cast below throws InvalidCastException if clone is not
        // a CSceneMobilCharVis.
        base.DeepCloneFields(clone, context);
        var c = (CSceneMobilCharVis)clone;
        c.motionRef = context.Clone(motionRef);
        c.objectLink = context.Clone(objectLink);
    }

    #region Interfaces

    #region ISceneMobilCharVisTMPU

    IMotionTMPU? ISceneMobilCharVisTMPU.Motion
    {
        get => Motion;
        // Null clears the motion; a CMotion is passed on to Motion; any other IMotionTMPU
        // implementation throws ArgumentException, since only concrete nodes can be stored.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ISceneMobilCharVisTMPU.ObjectLink
    {
        // Returns null when no list is set; otherwise a new ScopedNodeList view is built on every
        // read from the accessor method, the original flag and the property name.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Converts the incoming interface items with ToNodes and stores them in a fresh
        // NodeRefList, so the previous list object is dropped rather than edited.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }

    #endregion

    #region ISceneMobilCharVisTMSX

    /// <summary>
    /// This region and the ones after it repeat the TMPU pattern for another interface version;
    /// only the interface types and the ToNodes type arguments differ.
    /// </summary>
    IMotionTMSX? ISceneMobilCharVisTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ISceneMobilCharVisTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }

    #endregion

    #region ISceneMobilCharVisTMNESWC

    IMotionTMNESWC? ISceneMobilCharVisTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ISceneMobilCharVisTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }

    #endregion

    #region ISceneMobilCharVisTMU

    IMotionTMU? ISceneMobilCharVisTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ISceneMobilCharVisTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }

    #endregion

    #region ISceneMobilCharVisVSK5

    IMotionVSK5? ISceneMobilCharVisVSK5.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? ISceneMobilCharVisVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }

    #endregion

    #region ISceneMobilCharVisTMF

    IMotionTMF? ISceneMobilCharVisTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ISceneMobilCharVisTMF.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
    }

    #endregion

    #region ISceneMobilCharVisMP3

    IMotionMP3? ISceneMobilCharVisMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP3>? ISceneMobilCharVisMP3.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
    }

    #endregion

    #region ISceneMobilCharVisTMT

    IMotionTMT? ISceneMobilCharVisTMT.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ISceneMobilCharVisTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>());
    }

    #endregion

    #region ISceneMobilCharVisMP4

    IMotionMP4? ISceneMobilCharVisMP4.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? ISceneMobilCharVisMP4.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>());
    }

    #endregion

    #region ISceneMobilCharVisTM2020

    /// <summary>
    /// Same rule as the other Motion members: null clears, a CMotion is passed on, anything else
    /// throws ArgumentException.
    /// </summary>
    IMotionTM2020? ISceneMobilCharVisTM2020.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
