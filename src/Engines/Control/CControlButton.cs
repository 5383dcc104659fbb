/*
 * Adds three node references to a control base: an action script, an action sound and icons. Each
 * property reads and writes through its private holder field. The References view gives these
 * holders directly and forwards the inherited names to CControlBase's view, which in turn forwards
 * the mobil ones. EnumerateReferences and DeepCloneFields each handle the base class first and
 * then these three fields.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlButton</c> (0x07007000).
/// </summary>
public partial class CControlButton : CControlBase, IClass,
    IControlButtonTM10, IControlButtonTMPU, IControlButtonTMSX, IControlButtonTMNESWC, IControlButtonTMU,
    IControlButtonVSK5, IControlButtonTMF, IControlButtonMP3, IControlButtonTMT, IControlButtonMP4,
    IControlButtonTM2020
{
    /// <summary>
    /// Each holder field stays null until a setter or the References view fills it; the getters
    /// return null while it is null.
    /// </summary>
    private NodeRef<CMwCmdBlockMain>? actionScriptRef;
    private NodeRef<CPlugSound>? actionSoundRef;
    private NodeRef<CFuncEnum>? iconsRef;

    public static uint Id => 0x07007000;

    internal override uint GetId() => Id;

    public CMwCmdBlockMain? ActionScript
    {
        get => actionScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref actionScriptRef, value);
    }

    public CPlugSound? ActionSound
    {
        get => actionSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref actionSoundRef, value);
    }

    public CFuncEnum? Icons
    {
        get => iconsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref iconsRef, value);
    }

    /// <summary>
    /// A fresh view struct is built on each access; it holds only the owner, so it always reflects
    /// the current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlButton owner;

        internal NodeRefView(CControlButton owner) => this.owner = owner;

        /// <summary>
        /// The field is passed by reference, so the helper can put a new holder there; the view's
        /// result is therefore never null.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> ActionScript => NodeRef.GetOrCreate(ref owner.actionScriptRef);
        public NodeRef<CPlugSound> ActionSound => NodeRef.GetOrCreate(ref owner.actionSoundRef);
        public NodeRef<CFuncEnum> Icons => NodeRef.GetOrCreate(ref owner.iconsRef);
        /// <summary>
        /// The cast selects CControlBase's References, which this class's own References hides.
        /// ObjectLink, MessageHandler and Motion go one step further, to the mobil's view.
        /// </summary>
        public NodeRef<CControlStyle> LegacyStyle => ((CControlBase)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlBase)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlBase)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlBase)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlBase)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlBase)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlBase)owner).References.Motion;
    }

    /// <summary>
    /// The pairs of all base classes come first and then these three, so a caller can rely on the
    /// inherited names preceding the button's own.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("ActionScript", NodeRef.GetOrCreate(ref actionScriptRef));
        yield return new("ActionSound", NodeRef.GetOrCreate(ref actionSoundRef));
        yield return new("Icons", NodeRef.GetOrCreate(ref iconsRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base copy runs first; the casts below require the clone to be a CControlButton.
        base.DeepCloneFields(clone, context);
        ((CControlButton)clone).actionScriptRef = context.Clone(actionScriptRef);
        ((CControlButton)clone).actionSoundRef = context.Clone(actionSoundRef);
        ((CControlButton)clone).iconsRef = context.Clone(iconsRef);
    }
}
