/*
 * Models one block unit as optional references to clips and pylons: single top and bottom clips, a
 * general clip list plus one clip list per direction, four side pylons and a replacement
 * block-info. Single references are nullable NodeRef fields read through resolving properties, and
 * lists are NodeRefList fields exposed directly. The NodeRefView struct, EnumerateReferences and
 * DeepCloneFields each visit the same fields, so a field added here has to be added to all three
 * to be seen, enumerated or cloned.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockUnitInfo</c> (0x03036000).
/// </summary>
public partial class CGameCtnBlockUnitInfo : CMwNod, IClass,
    IGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3, IGameCtnBlockUnitInfoTMT, IGameCtnBlockUnitInfoMP4,
    IGameCtnBlockUnitInfoTM2020
{
    /// <summary>
    /// Kept apart from ClipsBottom: this holds a single clip reference, while the list holds any
    /// number.
    /// </summary>
    private NodeRef<CGameCtnBlockInfoClip>? bottomClipRef;
    /// <summary>
    /// Each list field is null until set; null and empty both produce no entries in the
    /// enumeration, but the view returns null only for a null field.
    /// </summary>
    private NodeRefList<CGameCtnBlockInfoClip>? clips;
    private NodeRefList<CGameCtnBlockInfoClip>? clipsBottom;
    private NodeRefList<CGameCtnBlockInfoClip>? clipsEast;
    private NodeRefList<CGameCtnBlockInfoClip>? clipsNorth;
    private NodeRefList<CGameCtnBlockInfoClip>? clipsSouth;
    private NodeRefList<CGameCtnBlockInfoClip>? clipsTop;
    private NodeRefList<CGameCtnBlockInfoClip>? clipsWest;
    private NodeRef<CGameCtnBlockInfoPylon>? pylonEastRef;
    private NodeRef<CGameCtnBlockInfoPylon>? pylonNorthRef;
    private NodeRef<CGameCtnBlockInfoPylon>? pylonSouthRef;
    private NodeRef<CGameCtnBlockInfoPylon>? pylonWestRef;
    private NodeRef<CGameCtnBlockInfo>? replacementBlockInfoRef;
    private NodeRef<CGameCtnBlockInfoClip>? topClipRef;

    public static uint Id => 0x03036000;

    internal override uint GetId() => Id;

    public CGameCtnBlockInfoClip? BottomClip
    {
        // Returns null without calling Resolve when the field holds no reference.
        get => bottomClipRef?.Resolve();
        // The field is passed by ref, so SetEmbedded can store or replace the reference held here.
        set => NodeRef.SetEmbedded(ref bottomClipRef, value);
    }

    /// <summary>
    /// Setting swaps the whole list object; the old list is no longer reached through this node.
    /// </summary>
    public NodeRefList<CGameCtnBlockInfoClip>? Clips { get => clips; set => clips = value; }

    public NodeRefList<CGameCtnBlockInfoClip>? ClipsBottom { get => clipsBottom; set => clipsBottom = value; }

    public NodeRefList<CGameCtnBlockInfoClip>? ClipsEast { get => clipsEast; set => clipsEast = value; }

    public NodeRefList<CGameCtnBlockInfoClip>? ClipsNorth { get => clipsNorth; set => clipsNorth = value; }

    public NodeRefList<CGameCtnBlockInfoClip>? ClipsSouth { get => clipsSouth; set => clipsSouth = value; }

    public NodeRefList<CGameCtnBlockInfoClip>? ClipsTop { get => clipsTop; set => clipsTop = value; }

    public NodeRefList<CGameCtnBlockInfoClip>? ClipsWest { get => clipsWest; set => clipsWest = value; }

    /// <summary>
    /// The four pylon properties follow the same pattern with one field per side, so setting one
    /// side leaves the other three untouched.
    /// </summary>
    public CGameCtnBlockInfoPylon? PylonEast
    {
        get => pylonEastRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pylonEastRef, value);
    }

    public CGameCtnBlockInfoPylon? PylonNorth
    {
        get => pylonNorthRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pylonNorthRef, value);
    }

    public CGameCtnBlockInfoPylon? PylonSouth
    {
        get => pylonSouthRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pylonSouthRef, value);
    }

    public CGameCtnBlockInfoPylon? PylonWest
    {
        get => pylonWestRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pylonWestRef, value);
    }

    /// <summary>
    /// Typed as the general block-info class, so any block-info subclass can be stored here.
    /// </summary>
    public CGameCtnBlockInfo? ReplacementBlockInfo
    {
        get => replacementBlockInfoRef?.Resolve();
        set => NodeRef.SetEmbedded(ref replacementBlockInfoRef, value);
    }

    public CGameCtnBlockInfoClip? TopClip
    {
        get => topClipRef?.Resolve();
        set => NodeRef.SetEmbedded(ref topClipRef, value);
    }

    /// <summary>
    /// These getters return the stored lists themselves, null included, so callers share and can
    /// change the same list instances.
    /// </summary>
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsInterfaceReferences() => clips;
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsBottomInterfaceReferences() => clipsBottom;
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsEastInterfaceReferences() => clipsEast;
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsNorthInterfaceReferences() => clipsNorth;
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsSouthInterfaceReferences() => clipsSouth;
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsTopInterfaceReferences() => clipsTop;
    internal NodeRefList<CGameCtnBlockInfoClip>? GetClipsWestInterfaceReferences() => clipsWest;

    /// <summary>
    /// A new value on each read; it holds only the owner reference, so later field changes show
    /// through an older view.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockUnitInfo owner;

        internal NodeRefView(CGameCtnBlockUnitInfo owner) => this.owner = owner;

        /// <summary>
        /// Reading this passes the owner's field by ref to GetOrCreate, so merely reading it can
        /// assign that field.
        /// </summary>
        public NodeRef<CGameCtnBlockInfoClip> BottomClip => NodeRef.GetOrCreate(ref owner.bottomClipRef);
        /// <summary>
        /// Null when the field is null; otherwise the list's References, with no copy made here.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? Clips => owner.clips?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? ClipsBottom => owner.clipsBottom?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? ClipsEast => owner.clipsEast?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? ClipsNorth => owner.clipsNorth?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? ClipsSouth => owner.clipsSouth?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? ClipsTop => owner.clipsTop?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoClip>>? ClipsWest => owner.clipsWest?.References;
        public NodeRef<CGameCtnBlockInfoPylon> PylonEast => NodeRef.GetOrCreate(ref owner.pylonEastRef);
        public NodeRef<CGameCtnBlockInfoPylon> PylonNorth => NodeRef.GetOrCreate(ref owner.pylonNorthRef);
        public NodeRef<CGameCtnBlockInfoPylon> PylonSouth => NodeRef.GetOrCreate(ref owner.pylonSouthRef);
        public NodeRef<CGameCtnBlockInfoPylon> PylonWest => NodeRef.GetOrCreate(ref owner.pylonWestRef);
        public NodeRef<CGameCtnBlockInfo> ReplacementBlockInfo => NodeRef.GetOrCreate(ref owner.replacementBlockInfoRef);
        public NodeRef<CGameCtnBlockInfoClip> TopClip => NodeRef.GetOrCreate(ref owner.topClipRef);
    }

    /// <summary>
    /// Lazy iterator: base pairs come first, then this class's references in a fixed order that
    /// mixes single references and lists; each field is read only when iteration reaches it.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Single references such as BottomClip appear on every enumeration, whether set or not.
        yield return new("BottomClip", NodeRef.GetOrCreate(ref bottomClipRef));
        if (clips is not null)
        {
            for (var i = 0; i < clips.Count; i++)
            {
                // A list of two clips yields Clips[0] and then Clips[1]; the side lists below use
                // their own prefixes the same way, so names never collide across lists.
                yield return new($"Clips[{i}]", clips.Get(i));
            }
        }

        if (clipsBottom is not null)
        {
            for (var i = 0; i < clipsBottom.Count; i++)
            {
                yield return new($"ClipsBottom[{i}]", clipsBottom.Get(i));
            }
        }

        if (clipsEast is not null)
        {
            for (var i = 0; i < clipsEast.Count; i++)
            {
                yield return new($"ClipsEast[{i}]", clipsEast.Get(i));
            }
        }

        if (clipsNorth is not null)
        {
            for (var i = 0; i < clipsNorth.Count; i++)
            {
                yield return new($"ClipsNorth[{i}]", clipsNorth.Get(i));
            }
        }

        if (clipsSouth is not null)
        {
            for (var i = 0; i < clipsSouth.Count; i++)
            {
                yield return new($"ClipsSouth[{i}]", clipsSouth.Get(i));
            }
        }

        if (clipsTop is not null)
        {
            for (var i = 0; i < clipsTop.Count; i++)
            {
                yield return new($"ClipsTop[{i}]", clipsTop.Get(i));
            }
        }

        if (clipsWest is not null)
        {
            for (var i = 0; i < clipsWest.Count; i++)
            {
                yield return new($"ClipsWest[{i}]", clipsWest.Get(i));
            }
        }

        // The pylons follow the side lists, in the order East, North, South, West.
        yield return new("PylonEast", NodeRef.GetOrCreate(ref pylonEastRef));
        yield return new("PylonNorth", NodeRef.GetOrCreate(ref pylonNorthRef));
        yield return new("PylonSouth", NodeRef.GetOrCreate(ref pylonSouthRef));
        yield return new("PylonWest", NodeRef.GetOrCreate(ref pylonWestRef));
        yield return new("ReplacementBlockInfo", NodeRef.GetOrCreate(ref replacementBlockInfoRef));
        // TopClip is yielded last, after ReplacementBlockInfo and well apart from BottomClip at
        // the start, so code that depends on order must expect it here.
        yield return new("TopClip", NodeRef.GetOrCreate(ref topClipRef));
    }

    /// <summary>
    /// Requires clone to be a CGameCtnBlockUnitInfo or a subclass, otherwise the casts throw
    /// InvalidCastException; base fields are copied first, then every list and single reference
    /// through the same context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlockUnitInfo)clone).bottomClipRef = context.Clone(bottomClipRef);
        ((CGameCtnBlockUnitInfo)clone).clips = context.Clone(clips);
        ((CGameCtnBlockUnitInfo)clone).clipsBottom = context.Clone(clipsBottom);
        ((CGameCtnBlockUnitInfo)clone).clipsEast = context.Clone(clipsEast);
        ((CGameCtnBlockUnitInfo)clone).clipsNorth = context.Clone(clipsNorth);
        ((CGameCtnBlockUnitInfo)clone).clipsSouth = context.Clone(clipsSouth);
        ((CGameCtnBlockUnitInfo)clone).clipsTop = context.Clone(clipsTop);
        ((CGameCtnBlockUnitInfo)clone).clipsWest = context.Clone(clipsWest);
        ((CGameCtnBlockUnitInfo)clone).pylonEastRef = context.Clone(pylonEastRef);
        ((CGameCtnBlockUnitInfo)clone).pylonNorthRef = context.Clone(pylonNorthRef);
        ((CGameCtnBlockUnitInfo)clone).pylonSouthRef = context.Clone(pylonSouthRef);
        ((CGameCtnBlockUnitInfo)clone).pylonWestRef = context.Clone(pylonWestRef);
        ((CGameCtnBlockUnitInfo)clone).replacementBlockInfoRef = context.Clone(replacementBlockInfoRef);
        ((CGameCtnBlockUnitInfo)clone).topClipRef = context.Clone(topClipRef);
    }
}
