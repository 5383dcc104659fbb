/*
 * Models a scores frame that adds eight optional references on top of a frame control: two
 * bitmaps, two function enums and four styles for score lines. Typed properties resolve or set
 * each field, and the nested view returns the reference objects and forwards the inherited frame
 * references. EnumerateReferences yields the frame's entries before these eight, and
 * DeepCloneFields copies the frame fields before these eight.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlTrackManiaScores</c> (0x030CE000).
/// </summary>
public partial class CControlTrackManiaScores : CControlFrame, IClass,
    IControlTrackManiaScores, IControlTrackManiaScoresTMNESWC
{
    /// <summary>
    /// Two bitmap references, set and cleared independently of each other.
    /// </summary>
    private NodeRef<CPlugBitmap>? fameStarBitmapRef;
    private NodeRef<CPlugBitmap>? ladderBitmapRef;
    /// <summary>
    /// Two function-enum references; each resolves on its own with no link between them.
    /// </summary>
    private NodeRef<CFuncEnum>? readyFuncEnumRef;
    private NodeRef<CFuncEnum>? spectatorEnumRef;
    /// <summary>
    /// Four separate style references for kinds of score line; each points to a whole CControlStyle
    /// node, and this class applies no fallback from one to another when a field is empty.
    /// </summary>
    private NodeRef<CControlStyle>? styleLineRef;
    private NodeRef<CControlStyle>? styleLineHighlightRef;
    private NodeRef<CControlStyle>? styleLineTitleRef;
    private NodeRef<CControlStyle>? styleListLineRef;

    public static uint Id => 0x030CE000;

    /// <summary>
    /// Returns the static Id through a virtual call, so code holding a base-typed node still gets
    /// this class's id.
    /// </summary>
    internal override uint GetId() => Id;

    public CPlugBitmap? FameStarBitmap
    {
        // Returns null when no reference was ever set; otherwise the field is resolved on each
        // read, with no caching in this class.
        get => fameStarBitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fameStarBitmapRef, value);
    }

    public CPlugBitmap? LadderBitmap
    {
        get => ladderBitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref ladderBitmapRef, value);
    }

    public CFuncEnum? ReadyFuncEnum
    {
        get => readyFuncEnumRef?.Resolve();
        set => NodeRef.SetEmbedded(ref readyFuncEnumRef, value);
    }

    public CFuncEnum? SpectatorEnum
    {
        get => spectatorEnumRef?.Resolve();
        set => NodeRef.SetEmbedded(ref spectatorEnumRef, value);
    }

    public CControlStyle? StyleLine
    {
        get => styleLineRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleLineRef, value);
    }

    public CControlStyle? StyleLineHighlight
    {
        get => styleLineHighlightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleLineHighlightRef, value);
    }

    public CControlStyle? StyleLineTitle
    {
        get => styleLineTitleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleLineTitleRef, value);
    }

    public CControlStyle? StyleListLine
    {
        get => styleListLineRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleListLineRef, value);
    }

    /// <summary>
    /// A new view per read, holding only this node, so reference objects obtained through it belong
    /// to this node's fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlTrackManiaScores owner;

        internal NodeRefView(CControlTrackManiaScores owner) => this.owner = owner;

        public NodeRef<CPlugBitmap> FameStarBitmap => NodeRef.GetOrCreate(ref owner.fameStarBitmapRef);
        public NodeRef<CPlugBitmap> LadderBitmap => NodeRef.GetOrCreate(ref owner.ladderBitmapRef);
        public NodeRef<CFuncEnum> ReadyFuncEnum => NodeRef.GetOrCreate(ref owner.readyFuncEnumRef);
        public NodeRef<CFuncEnum> SpectatorEnum => NodeRef.GetOrCreate(ref owner.spectatorEnumRef);
        public NodeRef<CControlStyle> StyleLine => NodeRef.GetOrCreate(ref owner.styleLineRef);
        public NodeRef<CControlStyle> StyleLineHighlight => NodeRef.GetOrCreate(ref owner.styleLineHighlightRef);
        public NodeRef<CControlStyle> StyleLineTitle => NodeRef.GetOrCreate(ref owner.styleLineTitleRef);
        public NodeRef<CControlStyle> StyleListLine => NodeRef.GetOrCreate(ref owner.styleListLineRef);
        /// <summary>
        /// Inherited members cast to CControlFrame so the frame's References is used; this class's
        /// own References would return this view again and the property would recurse.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlFrame)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlFrame)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlFrame)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlFrame)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlFrame)owner).References.Style;
        /// <summary>
        /// The only forwarded member typed as a nullable list; check it for null before indexing,
        /// whereas the other members are declared non-nullable.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlFrame)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlFrame)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlFrame)owner).References.Motion;
    }

    /// <summary>
    /// An iterator that yields the frame's entries first and then these eight; each GetOrCreate
    /// runs only when the caller reaches that entry.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("FameStarBitmap", NodeRef.GetOrCreate(ref fameStarBitmapRef));
        yield return new("LadderBitmap", NodeRef.GetOrCreate(ref ladderBitmapRef));
        yield return new("ReadyFuncEnum", NodeRef.GetOrCreate(ref readyFuncEnumRef));
        yield return new("SpectatorEnum", NodeRef.GetOrCreate(ref spectatorEnumRef));
        yield return new("StyleLine", NodeRef.GetOrCreate(ref styleLineRef));
        yield return new("StyleLineHighlight", NodeRef.GetOrCreate(ref styleLineHighlightRef));
        yield return new("StyleLineTitle", NodeRef.GetOrCreate(ref styleLineTitleRef));
        // Last entry; a reference field added to this class needs a line here to be enumerated.
        yield return new("StyleListLine", NodeRef.GetOrCreate(ref styleListLineRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are cloned first, then each of the eight references through the same
        // context; the casts throw InvalidCastException if clone is not a
        // CControlTrackManiaScores.
        base.DeepCloneFields(clone, context);
        ((CControlTrackManiaScores)clone).fameStarBitmapRef = context.Clone(fameStarBitmapRef);
        ((CControlTrackManiaScores)clone).ladderBitmapRef = context.Clone(ladderBitmapRef);
        ((CControlTrackManiaScores)clone).readyFuncEnumRef = context.Clone(readyFuncEnumRef);
        ((CControlTrackManiaScores)clone).spectatorEnumRef = context.Clone(spectatorEnumRef);
        ((CControlTrackManiaScores)clone).styleLineRef = context.Clone(styleLineRef);
        ((CControlTrackManiaScores)clone).styleLineHighlightRef = context.Clone(styleLineHighlightRef);
        ((CControlTrackManiaScores)clone).styleLineTitleRef = context.Clone(styleLineTitleRef);
        ((CControlTrackManiaScores)clone).styleListLineRef = context.Clone(styleListLineRef);
    }
}
