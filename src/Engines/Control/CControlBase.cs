/*
 * Adds four node references (legacy style, nod, layout, style) and a HasHmsItem flag on top of the
 * scene mobil it derives from. Each node property reads through its private holder field and
 * writes through NodeRef.SetEmbedded. The References view returns the holders themselves and
 * reaches the inherited ones through the base class's view. EnumerateReferences yields the base
 * pairs first and then these four, and DeepCloneFields copies the base fields before these.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlBase</c> (0x07001000). The base of every control. It is a scene mobil:
/// the mobil chunk 0x0A011005 stores HasHmsItem for control bases, and the object links, message
/// handler and motion of a control are those of the mobil.
/// </summary>
public partial class CControlBase : CSceneMobil, IClass,
    IControlBase, IControlBaseTM10, IControlBaseTMPU, IControlBaseTMSX, IControlBaseTMNESWC, IControlBaseTMU,
    IControlBaseVSK5, IControlBaseTMF, IControlBaseMP3, IControlBaseTMT, IControlBaseMP4, IControlBaseTM2020
{
    /// <summary>
    /// Each holder field stays null until a setter or the References view fills it, and the getters
    /// return null while it is null.
    /// </summary>
    private NodeRef<CControlStyle>? legacyStyleRef;
    private NodeRef<CMwNod>? nodRef;
    private NodeRef<CControlLayout>? layoutRef;
    private NodeRef<CControlStyle>? styleRef;
    private bool hasHmsItem;

    public static uint Id => 0x07001000;

    internal override uint GetId() => Id;

    public CControlStyle? LegacyStyle
    {
        get => legacyStyleRef?.Resolve();
        // The field is passed by reference, so the helper can create or replace the holder stored
        // in it.
        set => NodeRef.SetEmbedded(ref legacyStyleRef, value);
    }

    public CControlLayout? Layout
    {
        get => layoutRef?.Resolve();
        set => NodeRef.SetEmbedded(ref layoutRef, value);
    }

    public CControlStyle? Style
    {
        get => styleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleRef, value);
    }

    /// <summary>
    /// A plain flag, not a node reference, so neither the view nor EnumerateReferences lists it,
    /// but DeepCloneFields copies it.
    /// </summary>
    public bool HasHmsItem { get => hasHmsItem; set => hasHmsItem = value; }

    /// <summary>
    /// Each access builds a new view struct that holds only the owner, so it is cheap and sees the
    /// current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlBase owner;

        internal NodeRefView(CControlBase owner) => this.owner = owner;

        /// <summary>
        /// The field is passed by reference, so the helper can store a new holder in it; this is
        /// how the view returns a non-null reference even before anything was set.
        /// </summary>
        public NodeRef<CControlStyle> LegacyStyle => NodeRef.GetOrCreate(ref owner.legacyStyleRef);
        public NodeRef<CMwNod> Nod => NodeRef.GetOrCreate(ref owner.nodRef);
        public NodeRef<CControlLayout> Layout => NodeRef.GetOrCreate(ref owner.layoutRef);
        public NodeRef<CControlStyle> Style => NodeRef.GetOrCreate(ref owner.styleRef);
        /// <summary>
        /// Casting to CSceneMobil picks the base class's References, which this class's own
        /// References property hides.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CSceneMobil)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CSceneMobil)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CSceneMobil)owner).References.Motion;
    }

    /// <summary>
    /// Base pairs come first, then the four names in a fixed order; each entry is produced even for
    /// a field that was null.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("LegacyStyle", NodeRef.GetOrCreate(ref legacyStyleRef));
        yield return new("Nod", NodeRef.GetOrCreate(ref nodRef));
        yield return new("Layout", NodeRef.GetOrCreate(ref layoutRef));
        yield return new("Style", NodeRef.GetOrCreate(ref styleRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base runs first so the inherited fields are cloned before this class's own. The
        // clone must be a CControlBase or the casts throw.
        base.DeepCloneFields(clone, context);
        ((CControlBase)clone).legacyStyleRef = context.Clone(legacyStyleRef);
        ((CControlBase)clone).nodRef = context.Clone(nodRef);
        ((CControlBase)clone).layoutRef = context.Clone(layoutRef);
        ((CControlBase)clone).styleRef = context.Clone(styleRef);
        ((CControlBase)clone).hasHmsItem = context.Clone(hasHmsItem);
    }
}
