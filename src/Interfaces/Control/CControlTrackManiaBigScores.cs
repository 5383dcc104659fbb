/*
 * Exposes a CControlTrackManiaBigScores node through four interface views, each adding
 * CreateScript, Layout, LegacyStyle, Motion and ObjectLink properties typed by the matching
 * interface set. A private Node property in every interface casts the implementing instance to the
 * engine class, so the default members work only on that class or a subclass. Reads cast the
 * stored engine objects to interfaces, writes unwrap them back to engine nodes, and the node is
 * the only state involved. The four views differ only in the interface types they use, so a change
 * to the conversion logic has to be repeated in each.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Of the five members, CreateScript, Layout, LegacyStyle and Motion convert a single reference,
/// while ObjectLink converts a whole list each time it is read or written.
/// </summary>
public interface IControlTrackManiaBigScoresTM10
{
    /// <summary>
    /// A failed cast here throws InvalidCastException from whichever member is called first, not
    /// when the object is created, because the property is evaluated on every access.
    /// </summary>
    private GBX.NET.Engines.Control.CControlTrackManiaBigScores Node => (GBX.NET.Engines.Control.CControlTrackManiaBigScores)(object)this;

    public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? CreateScript
    {
        // The cast succeeds only if the stored CMwCmdBlockMain also implements
        // IMwCmdBlockMainTM10. Null passes straight through.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10?)Node.CreateScript;
        // Only an actual CMwCmdBlockMain can be stored. For example, a null value sets the field
        // to null, while a custom class implementing only the interface reaches the throw branch
        // and leaves the field unchanged.
        set => Node.CreateScript = value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)Node.Layout;
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionTM10? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM10?)Node.Motion;
        // Same rule for Motion: only a CMotion instance or null is written, and anything else
        // throws before the node is touched.
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // A new ScopedNodeList is created on every read, so two reads return different wrapper
        // objects over the same node data. Compare contents rather than references when checking
        // for changes.
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Null clears the list. Any other value is passed through ToNodes with false and wrapped
        // in a new NodeRefList that replaces the node's previous list entirely, so there is no
        // merge with the existing entries.
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
    }
}

/// <summary>
/// Same members and rules as the TM10 view, typed with the TMPU interfaces.
/// </summary>
public interface IControlTrackManiaBigScoresTMPU
{
    private GBX.NET.Engines.Control.CControlTrackManiaBigScores Node => (GBX.NET.Engines.Control.CControlTrackManiaBigScores)(object)this;

    public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU?)Node.CreateScript;
        set => Node.CreateScript = value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)Node.Layout;
        // If the stored CControlLayout does not implement IControlLayoutTMPU, the getter throws
        // InvalidCastException. The setter accepts any CControlLayout regardless.
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionTMPU? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
    }
}

/// <summary>
/// Same members and rules as the TM10 view, typed with the TMSX interfaces.
/// </summary>
public interface IControlTrackManiaBigScoresTMSX
{
    private GBX.NET.Engines.Control.CControlTrackManiaBigScores Node => (GBX.NET.Engines.Control.CControlTrackManiaBigScores)(object)this;

    public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX?)Node.CreateScript;
        set => Node.CreateScript = value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)Node.Layout;
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionTMSX? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        // The getter returns null only when the node holds no list at all. An empty list still
        // yields a wrapper.
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
    }
}

/// <summary>
/// Same members and rules as the TM10 view, typed with the TMNESWC interfaces.
/// </summary>
public interface IControlTrackManiaBigScoresTMNESWC
{
    private GBX.NET.Engines.Control.CControlTrackManiaBigScores Node => (GBX.NET.Engines.Control.CControlTrackManiaBigScores)(object)this;

    public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC?)Node.CreateScript;
        set => Node.CreateScript = value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)Node.Layout;
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionTMNESWC? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Because the whole list is rebuilt from the given value, a caller who wants to add a
        // single link must read the current items, build a new sequence that includes the
        // addition, and assign it back.
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
    }
}
