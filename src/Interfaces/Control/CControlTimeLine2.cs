/*
 * Exposes a CControlTimeLine2 node through four interface views, each with properties that read
 * and write the node's fields using interface types in place of engine classes. Each interface
 * reaches the node through a private Node property that casts the implementing instance, so only a
 * CControlTimeLine2 can use these defaults without an InvalidCastException. Getters cast the
 * stored engine object to the matching interface. Setters accept only a real engine node or null.
 * The ObjectLink members wrap and unwrap the link list, so nothing is kept between calls apart
 * from the node itself.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Unlike the other three views of this node, this one has no Layout member, so callers holding
/// only this interface cannot reach the layout.
/// </summary>
public interface IControlTimeLine2MP3
{
    /// <summary>
    /// The cast goes through object first so the compiler accepts converting an interface to an
    /// unrelated class type. At runtime it works only when the implementing instance is a
    /// CControlTimeLine2 or a subclass of it.
    /// </summary>
    private GBX.NET.Engines.Control.CControlTimeLine2 Node => (GBX.NET.Engines.Control.CControlTimeLine2)(object)this;

    public IControlStyleMP3? LegacyStyle
    {
        // A null style comes back as null. A stored style whose class does not implement
        // IControlStyleMP3 throws InvalidCastException on read rather than returning null.
        get => (IControlStyleMP3?)Node.LegacyStyle;
        // Three outcomes: a CControlStyle instance is stored as is; null clears the field; any
        // other IControlStyleMP3 implementation is rejected with ArgumentException, because the
        // node can only hold engine objects.
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionMP3? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // Each read builds a new ScopedNodeList over the node's GetObjectLinkInterfaceReferences
        // method instead of caching one. The result is null only when the node's own list is null,
        // so an empty list stays distinct from a missing one.
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Assigning null clears the node's list. Otherwise the interface items are turned back
        // into CSceneObjectLink nodes by ToNodes, and a new NodeRefList replaces whatever list the
        // node held before.
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// Same pattern as the MP3 view, plus a Layout member typed as IControlLayoutTMT.
/// </summary>
public interface IControlTimeLine2TMT
{
    private GBX.NET.Engines.Control.CControlTimeLine2 Node => (GBX.NET.Engines.Control.CControlTimeLine2)(object)this;

    public IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)Node.Layout;
        // Layout follows the same rule as the style setter: only a CControlLayout instance or null
        // is accepted, and any other implementation throws ArgumentException.
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionTMT? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMT?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink
    {
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// Members and conversion rules match the TMT view, with MP4-typed interfaces.
/// </summary>
public interface IControlTimeLine2MP4
{
    private GBX.NET.Engines.Control.CControlTimeLine2 Node => (GBX.NET.Engines.Control.CControlTimeLine2)(object)this;

    public IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)Node.Layout;
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionMP4? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP4?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        get => Node.ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(Node.GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
    }
}

/// <summary>
/// This view has no ObjectLink member, so object links on a node can be read or replaced through
/// the other three views but not through this one.
/// </summary>
public interface IControlTimeLine2TM2020
{
    private GBX.NET.Engines.Control.CControlTimeLine2 Node => (GBX.NET.Engines.Control.CControlTimeLine2)(object)this;

    public IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)Node.Layout;
        set => Node.Layout = value as GBX.NET.Engines.Control.CControlLayout ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)Node.LegacyStyle;
        set => Node.LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
    public GBX.NET.Interfaces.Motion.IMotionTM2020? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)Node.Motion;
        set => Node.Motion = value as GBX.NET.Engines.Motion.CMotion ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
