/*
 * Models a grid container that adds an optional main layout reference on top of what its container
 * base holds. Reads go through MainLayout or through the nested view, which also forwards the
 * inherited container and control references. EnumerateReferences and DeepCloneFields each handle
 * the base class before the main layout.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlGrid</c> (0x07015000).
/// </summary>
public partial class CControlGrid : CControlContainer, IClass,
    IControlGridTM10, IControlGridTMPU, IControlGridTMSX, IControlGridTMNESWC, IControlGridTMU,
    IControlGridVSK5, IControlGridTMF, IControlGridMP3, IControlGridTMT, IControlGridMP4, IControlGridTM2020
{
    /// <summary>
    /// A separate field from the inherited Layout reference that the view forwards, so setting one
    /// leaves the other as it was.
    /// </summary>
    private NodeRef<CControlLayout>? mainLayoutRef;

    public static uint Id => 0x07015000;

    internal override uint GetId() => Id;

    public CControlLayout? MainLayout
    {
        get => mainLayoutRef?.Resolve();
        set => NodeRef.SetEmbedded(ref mainLayoutRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlGrid owner;

        internal NodeRefView(CControlGrid owner) => this.owner = owner;

        public NodeRef<CControlLayout> MainLayout => NodeRef.GetOrCreate(ref owner.mainLayoutRef);
        /// <summary>
        /// Each inherited member casts to CControlContainer so the base class's References is used;
        /// reading owner.References here would reach this same property and recurse.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlContainer)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlContainer)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlContainer)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlContainer)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlContainer)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlContainer)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlContainer)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlContainer)owner).References.Motion;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded last, after every entry the base enumeration produces.
        yield return new("MainLayout", NodeRef.GetOrCreate(ref mainLayoutRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CControlGrid)clone).mainLayoutRef = context.Clone(mainLayoutRef);
    }
}
