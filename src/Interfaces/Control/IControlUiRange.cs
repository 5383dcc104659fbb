/*
 * Exposes the Layout, LegacyStyle, Motion and ObjectLink data of a CControlUiRange node through
 * ten suffix interfaces built entirely from default interface members. Every member casts this to
 * CControlUiRange and reads or writes the matching property there, so the interfaces hold no state
 * of their own and all views of one node share the same stored values. Getters cast the stored
 * node to the suffix-specific interface, while setters accept null to clear or else require the
 * concrete GBX.NET node class. Object links are read through a ScopedNodeList wrapper and written
 * as a new NodeRefList.
 */
using System.Diagnostics.CodeAnalysis;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

// CONTROL UI RANGE INTERFACES

public interface IControlUiRangeTMPU
{
    IControlLayoutTMPU? Layout
    {
        // A null stored layout yields null, because casting null to a nullable interface succeeds;
        // a non-null layout whose class does not implement IControlLayoutTMPU makes the explicit
        // cast throw InvalidCastException.
        get => (IControlLayoutTMPU?)((CControlUiRange)this).Layout;
        // The conditional binds looser than ??, so this reads as value is null ? null : (value as
        // CControlLayout ?? throw). Assigning null clears Layout, assigning a CControlLayout
        // stores that same instance, and assigning any other class that only implements
        // IControlLayoutTMPU makes as return null and so throws ArgumentException naming value.
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? LegacyStyle
    {
        // Same pattern as Layout: the stored CControlStyle must also implement IControlStyleTMPU,
        // or reading throws InvalidCastException.
        get => (IControlStyleTMPU?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? Motion
    {
        // The setter checks only that the value is a CMotion, so a CMotion read through another
        // suffix's view can be assigned here as well.
        get => (IMotionTMPU?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // Returns null when the node has no object-link list; otherwise a new ScopedNodeList is
        // built on every read from the GetObjectLinkInterfaceReferences method group, with
        // nameof(ObjectLink) as the property name, so two reads give two distinct wrapper objects.
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        // Assignment replaces the whole list: null clears it, and any other value is passed
        // through NodeInterfaceReferences.ToNodes with CSceneObjectLink as the node type and false
        // as its flag, then wrapped in a new NodeRefList that becomes the stored list.
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}

/// <summary>
/// Same forwarding as IControlUiRangeTMPU with TMSX interfaces as the exposed types; since every
/// view writes the same CControlUiRange properties, a value set here is seen through the others,
/// subject to their getter casts.
/// </summary>
public interface IControlUiRangeTMSX
{
    IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CControlUiRange)this).Layout;
        // The setter checks only the runtime class, not the contents of the layout it stores.
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // An empty stored list still produces a wrapper; only an absent list reads as null, so
        // callers can tell the two apart.
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}

/// <summary>
/// Same forwarding rules, exposing TMNESWC interfaces.
/// </summary>
public interface IControlUiRangeTMNESWC
{
    IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? Motion
    {
        // Reading Motion never creates a node; it only casts what CControlUiRange already holds,
        // so it returns null until a CMotion has been stored.
        get => (IMotionTMNESWC?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        // The conversion and its false argument are the same in every view; only the interface
        // type parameter changes, which sets the element type value must hold.
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}

/// <summary>
/// TMU view with the same four forwarded properties.
/// </summary>
public interface IControlUiRangeTMU
{
    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CControlUiRange)this).LegacyStyle;
        // A style set here and read through IControlUiRangeTMPU comes back as the same object,
        // provided its class implements both style interfaces.
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}

/// <summary>
/// VSK5 view with the same null, cast and ArgumentException rules.
/// </summary>
public interface IControlUiRangeVSK5
{
    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        // Passing an empty list stores a new NodeRefList rather than null, so the getter then
        // returns a wrapper instead of null.
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}

/// <summary>
/// TMF view with all four forwarded properties.
/// </summary>
public interface IControlUiRangeTMF
{
    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// Exposes only LegacyStyle, Motion and ObjectLink; the layout must be set through another view or
/// on CControlUiRange directly.
/// </summary>
public interface IControlUiRangeMP3
{
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // The wrapper is typed by ISceneObjectLinkMP3, while the stored list stays a list of
        // CSceneObjectLink.
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// TMT view with the same four forwarded properties.
/// </summary>
public interface IControlUiRangeTMT
{
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// MP4 view; as in the others, a setter throws ArgumentException only for a non-null value of the
/// wrong class.
/// </summary>
public interface IControlUiRangeMP4
{
    IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CControlUiRange)this).Motion;
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CControlUiRange)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
            : null;
        set => ((CControlUiRange)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

/// <summary>
/// Exposes Layout, LegacyStyle and Motion but no ObjectLink, so object links are read or replaced
/// through another view or on CControlUiRange directly.
/// </summary>
public interface IControlUiRangeTM2020
{
    IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CControlUiRange)this).Layout;
        set => ((CControlUiRange)this).Layout = value is null ? null : value as CControlLayout
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlUiRange)this).LegacyStyle;
        set => ((CControlUiRange)this).LegacyStyle = value is null ? null : value as CControlStyle
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CControlUiRange)this).Motion;
        // As in every view, a null value clears Motion on the node rather than being ignored.
        set => ((CControlUiRange)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
