/*
 * Game-specific views of a UI element node. Each interface supplies default property bodies that
 * cast the object to CControlUiElement and read or write that node's properties directly, so the
 * views keep no state of their own. Getters return the node's stored object typed as the game's
 * interface. Setters accept null to clear a property; any other value must be the concrete engine
 * node class, or an ArgumentException is thrown. Object links are read through a ScopedNodeList
 * built over the node's reference getter, and written by converting the given interfaces back into
 * nodes.
 */
using ControlUiElement = GBX.NET.Engines.Control.CControlUiElement;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// View with five properties: script, layout, style, motion and object links. Every accessor casts
/// this to CControlUiElement, so calling it on an object of any other class fails with
/// InvalidCastException before the property is reached.
/// </summary>
public interface IControlUiElementTMNESWC
{
    /// <summary>
    /// The getter needs no conversion, because the stored CMwCmdBlockMain node is itself returned
    /// as the interface type.
    /// </summary>
    public Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => ((ControlUiElement)this).CreateScript;
        // Null passes straight through and clears the script. A non-null value is kept only if it
        // really is a CMwCmdBlockMain. For example, a custom class implementing
        // IMwCmdBlockMainTMNESWC gives null from the as-cast, and the ?? then throws
        // ArgumentException naming value.
        set => ((ControlUiElement)this).CreateScript = value is null
            ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMNESWC? Layout
    {
        get => ((ControlUiElement)this).Layout;
        // Same rule as the script setter: the layout must be an actual CControlLayout node, or
        // null to clear it.
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMNESWC? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        // Accepts only a CControlStyle node or null; any other implementation of the style
        // interface is rejected with ArgumentException.
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionTMNESWC? Motion
    {
        get => ((ControlUiElement)this).Motion;
        // The motion must be a CMotion node or null; any other IMotionTMNESWC implementation
        // throws instead of being stored.
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Returns null when the node has no link list. Otherwise each read builds a new
        // ScopedNodeList over the node's GetObjectLinkInterfaceReferences method and passes the
        // property name along, so the result is a view over the node and holds no list of its own.
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Null clears the node's list. Otherwise NodeInterfaceReferences.ToNodes turns the given
        // interfaces into CSceneObjectLink nodes, and the target-typed new builds the node's
        // collection from them.
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}

/// <summary>
/// Has the same five properties and the same rules as the TMNESWC view, but each is typed with the
/// TMU interfaces.
/// </summary>
public interface IControlUiElementTMU
{
    public Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript
    {
        get => ((ControlUiElement)this).CreateScript;
        // Clears on null; any value that is not a CMwCmdBlockMain node throws ArgumentException.
        set => ((ControlUiElement)this).CreateScript = value is null
            ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMU? Layout
    {
        get => ((ControlUiElement)this).Layout;
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMU? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionTMU? Motion
    {
        get => ((ControlUiElement)this).Motion;
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // Gives null if the node's list is null, otherwise a fresh ScopedNodeList wrapper on each
        // access.
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // The given sequence is converted to nodes through ToNodes before it replaces the node's
        // list.
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}

/// <summary>
/// Has the same five properties and rules as the TMNESWC view, typed with the VSK5 interfaces.
/// </summary>
public interface IControlUiElementVSK5
{
    public Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript
    {
        get => ((ControlUiElement)this).CreateScript;
        // Only a real CMwCmdBlockMain or null is stored; any other value throws ArgumentException.
        set => ((ControlUiElement)this).CreateScript = value is null
            ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutVSK5? Layout
    {
        get => ((ControlUiElement)this).Layout;
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleVSK5? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionVSK5? Motion
    {
        get => ((ControlUiElement)this).Motion;
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Gives null when the node holds no links; otherwise it wraps the node's reference getter.
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}

/// <summary>
/// Has the same five properties and rules as the TMNESWC view, typed with the TMF interfaces.
/// </summary>
public interface IControlUiElementTMF
{
    public Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript
    {
        get => ((ControlUiElement)this).CreateScript;
        // A foreign implementation of IMwCmdBlockMainTMF is rejected here rather than stored.
        set => ((ControlUiElement)this).CreateScript = value is null
            ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMF? Layout
    {
        get => ((ControlUiElement)this).Layout;
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMF? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionTMF? Motion
    {
        get => ((ControlUiElement)this).Motion;
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Null clears the node's links; other values are converted to CSceneObjectLink nodes
        // first.
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }
}

/// <summary>
/// Exposes only style, motion and object links, with no script or layout properties. The
/// cast-and-forward rules of the other views apply.
/// </summary>
public interface IControlUiElementMP3
{
    public IControlStyleMP3? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        // A CControlStyle node is stored as given, null clears it, and anything else throws
        // ArgumentException.
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionMP3? Motion
    {
        get => ((ControlUiElement)this).Motion;
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}


/// <summary>
/// Exposes layout, style, motion and object links, but no script property.
/// </summary>
public interface IControlUiElementTMT
{
    public IControlLayoutTMT? Layout
    {
        get => ((ControlUiElement)this).Layout;
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMT? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        // Same behavior as the other style setters, written on one line: null clears, a
        // CControlStyle is stored, anything else throws.
        set => ((ControlUiElement)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionTMT? Motion
    {
        get => ((ControlUiElement)this).Motion;
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // Null node list gives null; otherwise a ScopedNodeList is typed with ISceneObjectLinkTMT.
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }
}

/// <summary>
/// Exposes layout, style, motion and object links, without a script property.
/// </summary>
public interface IControlUiElementMP4
{
    public IControlLayoutMP4? Layout
    {
        get => ((ControlUiElement)this).Layout;
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleMP4? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionMP4? Motion
    {
        get => ((ControlUiElement)this).Motion;
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((ControlUiElement)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(
                ((ControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Converts the MP4 link interfaces to nodes with ToNodes and stores the new collection, or
        // clears the list on null.
        set => ((ControlUiElement)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}

/// <summary>
/// Exposes only layout, style and motion; this view has neither a script nor an object link
/// property.
/// </summary>
public interface IControlUiElementTM2020
{
    public IControlLayoutTM2020? Layout
    {
        get => ((ControlUiElement)this).Layout;
        set => ((ControlUiElement)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTM2020? LegacyStyle
    {
        get => ((ControlUiElement)this).LegacyStyle;
        set => ((ControlUiElement)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionTM2020? Motion
    {
        get => ((ControlUiElement)this).Motion;
        // The motion must be a CMotion node or null; other IMotionTM2020 implementations throw
        // ArgumentException.
        set => ((ControlUiElement)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
