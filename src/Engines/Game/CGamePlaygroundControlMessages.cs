/*
 * Defines a control frame that adds a message-model container, an in-game script block and a
 * web-content cache to the fields inherited from CControlFrame. The two node fields are exposed as
 * resolved properties and as raw slots through References, which also forwards the inherited
 * CControlFrame slots so that one view covers all of them. Many game-version interfaces are
 * implemented explicitly, and each maps onto the same few properties, so setting Layout through
 * any interface changes the one shared value. EnumerateReferences and DeepCloneFields extend the
 * base results, base part first.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlaygroundControlMessages</c> (0x03137000).
/// </summary>
public partial class CGamePlaygroundControlMessages : CControlFrame, IClass,
    IGamePlaygroundControlMessages, IGamePlaygroundControlMessagesMembersTM10_1,
    IGamePlaygroundControlMessagesMembersTMPU_1, IGamePlaygroundControlMessagesTM10,
    IGamePlaygroundControlMessagesTMPU, IGamePlaygroundControlMessagesTMSX,
    IGamePlaygroundControlMessagesTMNESWC, IGamePlaygroundControlMessagesTMU,
    IGamePlaygroundControlMessagesVSK5, IGamePlaygroundControlMessagesTMF, IGamePlaygroundControlMessagesMP3,
    IGamePlaygroundControlMessagesTMT, IGamePlaygroundControlMessagesMP4, IGamePlaygroundControlMessagesTM2020
{
    /// <summary>
    /// When this is null, MessageModel reads as null through the ?. operator without calling any
    /// helper.
    /// </summary>
    private NodeRef<CControlContainer>? messageModelRef;
    private NodeRef<CMwCmdBlockMain>? showIngameScriptRef;
    /// <summary>
    /// Held as a plain interface reference, not a node slot. It is therefore absent from
    /// EnumerateReferences and from the References view, but it is still cloned in DeepCloneFields.
    /// </summary>
    private IGameWebContentCache? webContent;

    public static uint Id => 0x03137000;

    internal override uint GetId() => Id;

    public CControlContainer? MessageModel
    {
        get => messageModelRef?.Resolve();
        // The setter passes the field by ref to NodeRef.SetEmbedded, so the helper may replace the
        // slot object itself.
        set => NodeRef.SetEmbedded(ref messageModelRef, value);
    }

    public CMwCmdBlockMain? ShowIngameScript
    {
        get => showIngameScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref showIngameScriptRef, value);
    }

    /// <summary>
    /// Plain field access with no type check, unlike the node properties above, which go through
    /// NodeRef.SetEmbedded.
    /// </summary>
    public IGameWebContentCache? WebContent { get => webContent; set => webContent = value; }

    /// <summary>
    /// Hides the References of CControlFrame for code that sees this type. The inherited slots stay
    /// reachable through the forwarding members of the view.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlaygroundControlMessages owner;

        internal NodeRefView(CGamePlaygroundControlMessages owner) => this.owner = owner;

        /// <summary>
        /// Own slots pass the owner's fields by ref, so the helper works on the owner's storage
        /// rather than on a copy held by this struct.
        /// </summary>
        public NodeRef<CControlContainer> MessageModel => NodeRef.GetOrCreate(ref owner.messageModelRef);
        public NodeRef<CMwCmdBlockMain> ShowIngameScript => NodeRef.GetOrCreate(ref owner.showIngameScriptRef);
        /// <summary>
        /// The cast to CControlFrame is needed. Without it, owner.References would bind to this
        /// class's own view, and this property would call itself until the stack overflows.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlFrame)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlFrame)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlFrame)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlFrame)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlFrame)owner).References.Style;
        /// <summary>
        /// Passes on whatever the base view returns for the object-link list, including null.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlFrame)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlFrame)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlFrame)owner).References.Motion;
    }

    /// <summary>
    /// Callers reading the pairs in sequence get every CControlFrame entry before MessageModel and
    /// ShowIngameScript.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Only the two slots declared here are added. The forwarded CControlFrame slots already
        // come from base.EnumerateReferences above, so they are not listed twice.
        yield return new("MessageModel", NodeRef.GetOrCreate(ref messageModelRef));
        yield return new("ShowIngameScript", NodeRef.GetOrCreate(ref showIngameScriptRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Runs first so the inherited fields are in place before the three fields of this class
        // are copied onto the cast clone.
        base.DeepCloneFields(clone, context);
        ((CGamePlaygroundControlMessages)clone).messageModelRef = context.Clone(messageModelRef);
        ((CGamePlaygroundControlMessages)clone).showIngameScriptRef = context.Clone(showIngameScriptRef);
        ((CGamePlaygroundControlMessages)clone).webContent = context.Clone(webContent);
    }

    /// <summary>
    /// Every interface setter below follows one rule: null clears the value, an object of the
    /// expected concrete class is stored, and any other implementation throws ArgumentException
    /// naming the value parameter.
    /// </summary>
    IControlContainer? IGamePlaygroundControlMessages.MessageModel
    {
        get => MessageModel;
        set => MessageModel = value is null ? null : value as CControlContainer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Layout, LegacyStyle, Motion, ObjectLink and CreateScript are not declared in this class.
    /// These TM10 members forward to the inherited properties of the same names.
    /// </summary>
    IControlLayoutTM10? IGamePlaygroundControlMessagesTM10.Layout
    {
        get => Layout;
        // Example: assigning a CControlLayout stores it, assigning null clears Layout, and
        // assigning any other IControlLayoutTM10 throws.
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10? IGamePlaygroundControlMessagesTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM10? IGamePlaygroundControlMessagesTM10.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTM10>? IGamePlaygroundControlMessagesTM10.ObjectLink
    {
        // Wraps the inherited object-link list for the TM10 element interface. A null list gives
        // null, and a new wrapper is built on each read.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Each element is converted with ToNodes to CSceneObjectLink, and the result replaces the
        // whole list.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
    }

    IMwCmdBlockMainTM10? IGamePlaygroundControlMessagesTM10.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TMPU members mirror the TM10 ones one for one; only the declared interface types differ.
    /// </summary>
    IControlLayoutTMPU? IGamePlaygroundControlMessagesTMPU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? IGamePlaygroundControlMessagesTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? IGamePlaygroundControlMessagesTMPU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? IGamePlaygroundControlMessagesTMPU.ObjectLink
    {
        // Reading this twice builds two separate wrapper objects, both drawing on the one
        // inherited list.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }

    IMwCmdBlockMainTMPU? IGamePlaygroundControlMessagesTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TMSX group declares ObjectLink first, but declaration order has no effect here; each
    /// member still forwards to the single inherited property.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? IGamePlaygroundControlMessagesTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }

    IControlStyleTMSX? IGamePlaygroundControlMessagesTMSX.LegacyStyle
    {
        get => LegacyStyle;
        // Setting LegacyStyle here and reading it back through the TMPU view returns the same
        // CControlStyle, because both go through one property.
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMSX? IGamePlaygroundControlMessagesTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX? IGamePlaygroundControlMessagesTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainTMSX? IGamePlaygroundControlMessagesTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// TMNESWC forwards the same five members as TMSX.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IGamePlaygroundControlMessagesTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }

    IControlStyleTMNESWC? IGamePlaygroundControlMessagesTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? IGamePlaygroundControlMessagesTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? IGamePlaygroundControlMessagesTMNESWC.Motion
    {
        get => Motion;
        // A non-null value that is not a CMotion, such as another implementation of
        // IMotionTMNESWC, throws before the assignment, so Motion keeps its old value.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainTMNESWC? IGamePlaygroundControlMessagesTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TMU members follow the same pattern. The list getter passes nameof(ObjectLink), so the
    /// wrapper receives the string "ObjectLink".
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? IGamePlaygroundControlMessagesTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }

    IControlStyleTMU? IGamePlaygroundControlMessagesTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMU? IGamePlaygroundControlMessagesTMU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU? IGamePlaygroundControlMessagesTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Assigning null here clears CreateScript for every other interface view as well.
    /// </summary>
    IMwCmdBlockMainTMU? IGamePlaygroundControlMessagesTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// VSK5 exposes the same five members, each a thin forward with its own interface element type.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? IGamePlaygroundControlMessagesVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // A null value sets ObjectLink to null rather than to an empty list.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }

    IControlStyleVSK5? IGamePlaygroundControlMessagesVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5? IGamePlaygroundControlMessagesVSK5.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? IGamePlaygroundControlMessagesVSK5.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainVSK5? IGamePlaygroundControlMessagesVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// TMF mirrors the groups above. None of these members adds state of its own.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? IGamePlaygroundControlMessagesTMF.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
    }

    IControlStyleTMF? IGamePlaygroundControlMessagesTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF? IGamePlaygroundControlMessagesTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? IGamePlaygroundControlMessagesTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Returns the inherited CMwCmdBlockMain typed as IMwCmdBlockMainTMF, with no conversion on
    /// read.
    /// </summary>
    IMwCmdBlockMainTMF? IGamePlaygroundControlMessagesTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The MP3 view implemented here covers ObjectLink, LegacyStyle and Motion.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IGamePlaygroundControlMessagesMP3.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
    }

    IControlStyleMP3? IGamePlaygroundControlMessagesMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3? IGamePlaygroundControlMessagesMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TMT view implemented here covers ObjectLink, LegacyStyle, Layout and Motion.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? IGamePlaygroundControlMessagesTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>());
    }

    IControlStyleTMT? IGamePlaygroundControlMessagesTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMT? IGamePlaygroundControlMessagesTMT.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Reads and writes go to the inherited Motion, so the value matches what every other view
    /// reports.
    /// </summary>
    IMotionTMT? IGamePlaygroundControlMessagesTMT.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
