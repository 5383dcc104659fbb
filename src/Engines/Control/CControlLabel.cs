/*
 * Models a label control that adds an optional bitmap reference to the references of its base
 * control. The Bitmap property resolves or sets it, and the nested view exposes it beside the
 * forwarded base references. Enumeration and deep cloning each run the base class's part before
 * handling the bitmap.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlLabel</c> (0x07006000).
/// </summary>
public partial class CControlLabel : CControlBase, IClass,
    IControlLabelTM10, IControlLabelTMPU, IControlLabelTMSX, IControlLabelTMNESWC, IControlLabelTMU,
    IControlLabelVSK5, IControlLabelTMF, IControlLabelMP3, IControlLabelTMT, IControlLabelMP4,
    IControlLabelTM2020, IControlLabelMembers1, IControlLabelNoStyle, IControlUiInteractiveTMSX
{
    private NodeRef<CPlugBitmap>? bitmapRef;

    public static uint Id => 0x07006000;

    internal override uint GetId() => Id;

    public CPlugBitmap? Bitmap
    {
        // Yields null when no reference has been assigned yet, without calling Resolve.
        get => bitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapRef, value);
    }

    /// <summary>
    /// Builds a new view on each read; it holds only this label, so references read through it act
    /// on the label's own fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlLabel owner;

        internal NodeRefView(CControlLabel owner) => this.owner = owner;

        public NodeRef<CPlugBitmap> Bitmap => NodeRef.GetOrCreate(ref owner.bitmapRef);
        /// <summary>
        /// The cast to CControlBase selects the base view; without it this property would call
        /// itself.
        /// </summary>
        public NodeRef<CControlStyle> LegacyStyle => ((CControlBase)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlBase)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlBase)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlBase)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlBase)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlBase)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlBase)owner).References.Motion;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Bitmap", NodeRef.GetOrCreate(ref bitmapRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The cast assumes the context created a CControlLabel; any other type makes it throw
        // InvalidCastException.
        base.DeepCloneFields(clone, context);
        ((CControlLabel)clone).bitmapRef = context.Clone(bitmapRef);
    }
}
