/*
 * Gives the TM10, TMPU and TMSX releases typed views of CControlFrameStyled through default
 * interface members that cast this to the concrete node, so these members work only on that class
 * or its subclasses. The style sheet property is declared once in a generic members interface.
 * Each release view inherits it, closed over its own style sheet interface. The same views
 * redeclare the script, layout, style, motion and linked-object properties with new to narrow
 * their types. Getters cast stored nodes to the release interface, setters store null or require
 * the concrete engine class, and the link list is wrapped on read and rebuilt on write.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#region Members1

/// <summary>
/// Members 1 of <see cref="CControlFrameStyled"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlFrameStyledMembers1<T0> where T0 : class
{
    /// <summary>
    /// Frame stylesheet.
    /// </summary>
    T0? StyleSheet
    {
        // The compiler does not allow a direct cast from CControlStyleSheet to the type parameter,
        // so the value passes through object first; a stored sheet that does not implement T0
        // throws InvalidCastException, while an empty field gives null.
        get => (T0?)(object?)((CControlFrameStyled)this).StyleSheet;
        // Going through object lets the as test work on a generic T0. Null clears the sheet, a
        // CControlStyleSheet is stored, and any other T0 raises ArgumentException naming value.
        set => ((CControlFrameStyled)this).StyleSheet = value is null ? null : (object)value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion

#region TM10

/// <summary>
/// TM10 view of <see cref="CControlFrameStyled"/>.
/// </summary>
public interface IControlFrameStyledTM10 : IControlFrameTM10, IControlFrameStyledMembers1<IControlStyleSheetTM10>
{
    /// <summary>
    /// Create script.
    /// </summary>
    new IMwCmdBlockMainTM10? CreateScript
    {
        // Casting this fails with InvalidCastException unless the implementer is a
        // CControlFrameStyled.
        get => (IMwCmdBlockMainTM10?)((CControlFrameStyled)this).CreateScript;
        // A script must be the concrete CMwCmdBlockMain; null clears it, and another
        // implementation of the TM10 interface throws ArgumentException.
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Frame layout.
    /// </summary>
    new IControlLayoutTM10? Layout
    {
        // The explicit cast throws if the stored layout does not implement the TM10 view.
        get => (IControlLayoutTM10?)((CControlFrameStyled)this).Layout;
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional inline style.
    /// </summary>
    new IControlStyleTM10? LegacyStyle
    {
        // Reads the node's single LegacyStyle field; the other views expose that same field under
        // their own types.
        get => (IControlStyleTM10?)((CControlFrameStyled)this).LegacyStyle;
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionTM10? Motion
    {
        // Null when no animation is set; otherwise the stored CMotion is cast to the TM10 view.
        get => (IMotionTM10?)((CControlFrameStyled)this).Motion;
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Null when the node holds no list; otherwise each read returns a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences, so repeated reads give separate wrappers.
        get => ((CControlFrameStyled)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlFrameStyled)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Assigning a list replaces the node's list with a new NodeRefList built by ToNodes; null
        // leaves no list, which the getter reports as null.
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}

#endregion

#region TMPU

/// <summary>
/// TMPU view of <see cref="CControlFrameStyled"/>.
/// </summary>
public interface IControlFrameStyledTMPU : IControlFrameTMPU, IControlFrameStyledMembers1<IControlStyleSheetTMPU>
{
    /// <summary>
    /// Create script.
    /// </summary>
    new IMwCmdBlockMainTMPU? CreateScript
    {
        // Same cast as the TM10 view, but typed to the TMPU script interface.
        get => (IMwCmdBlockMainTMPU?)((CControlFrameStyled)this).CreateScript;
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Frame layout.
    /// </summary>
    new IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)((CControlFrameStyled)this).Layout;
        // Only a CControlLayout can be stored; null removes the layout.
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional inline style.
    /// </summary>
    new IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CControlFrameStyled)this).LegacyStyle;
        // A non-null style that is not a CControlStyle raises ArgumentException before anything is
        // assigned.
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CControlFrameStyled)this).Motion;
        // A CMotion is required, so an IMotionTMPU implemented elsewhere is rejected.
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // The wrapper is typed to the TMPU link interface but reads the same source as the other
        // views.
        get => ((CControlFrameStyled)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlFrameStyled)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // ToNodes converts between the TMPU link view and the concrete CSceneObjectLink nodes the
        // list holds.
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}

#endregion

#region TMSX

/// <summary>
/// TMSX view of <see cref="CControlFrameStyled"/>.
/// </summary>
public interface IControlFrameStyledTMSX : IControlFrameTMSX, IControlFrameStyledMembers1<IControlStyleSheetTMSX>
{
    /// <summary>
    /// Create script.
    /// </summary>
    new IMwCmdBlockMainTMSX? CreateScript
    {
        // An empty script field gives null, and a stored script without the TMSX view throws.
        get => (IMwCmdBlockMainTMSX?)((CControlFrameStyled)this).CreateScript;
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Frame layout.
    /// </summary>
    new IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CControlFrameStyled)this).Layout;
        // Null clears the layout, and any non-CControlLayout value throws ArgumentException.
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional inline style.
    /// </summary>
    new IControlStyleTMSX? LegacyStyle
    {
        // The explicit cast means a mismatch surfaces as InvalidCastException, not null.
        get => (IControlStyleTMSX?)((CControlFrameStyled)this).LegacyStyle;
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CControlFrameStyled)this).Motion;
        // Null removes the animation; only a CMotion is accepted.
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Returns null only when ObjectLink itself is null; an empty list still yields a wrapper.
        get => ((CControlFrameStyled)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlFrameStyled)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The node's list is replaced rather than edited in place, so a previously read wrapper is
        // bound to whatever the node's method returns at that point.
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}

#endregion
