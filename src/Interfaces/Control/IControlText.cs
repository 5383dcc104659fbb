/*
 * Exposes the layout, legacy style, motion and object-link data of a CControlText node through one
 * interface per game-version suffix. Every accessor is a default interface member that casts this
 * to CControlText and reads or writes that node's own property, so all of these interfaces share
 * one set of fields on the same object. Getters cast the stored node to the matching version
 * interface. Setters accept null or a concrete GBX.NET node and reject any other implementation of
 * the interface. Object-link lists are adapted in both directions through ScopedNodeList and
 * NodeInterfaceReferences.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Only CControlText can usefully implement this interface: every accessor first casts this to
/// CControlText, so on any other implementer each get or set throws InvalidCastException.
/// </summary>
public interface IControlTextTMPU
{
    #region Properties

    /// <summary>
    /// The getter uses an explicit cast, not as. A stored null passes through as null, but a
    /// non-null layout node that does not implement IControlLayoutTMPU throws InvalidCastException
    /// instead of returning null.
    /// </summary>
    IControlLayoutTMPU? Layout {
        get => (IControlLayoutTMPU?)((CControlText)this).Layout;
        // The conditional operator binds more loosely than ??, so null clears the layout. A
        // non-null value must be a CControlLayout instance; any other implementation of the
        // interface reaches the throw, and the field keeps its old value because the assignment
        // never runs.
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMPU? LegacyStyle {
        get => (IControlStyleTMPU?)((CControlText)this).LegacyStyle;
        // The same null-or-concrete rule applies here with CControlStyle: a wrapper or mock
        // implementing IControlStyleTMPU is rejected with ArgumentException naming value.
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMPU? Motion {
        get => (IMotionTMPU?)((CControlText)this).Motion;
        // Any IMotionTMPU that is not a CMotion is rejected, so motion objects passed in must come
        // from GBX.NET.
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink {
        // Each read builds a new ScopedNodeList around the GetObjectLinkInterfaceReferences method
        // group with original: true. Two reads therefore return distinct list objects over the
        // same node. A null stored list yields null, not an empty list, so callers must
        // null-check.
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        // Null clears the list. Otherwise the interface elements are turned back into
        // CSceneObjectLink nodes by ToNodes and wrapped in a new NodeRefList. The property then
        // holds that NodeRefList, not the IReadOnlyList the caller passed.
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value));
    }

    #endregion
}

/// <summary>
/// Same accessors as the TMPU interface, typed with TMSX interfaces. Because both cast to the same
/// CControlText, a value set through one interface is what the other returns, provided it
/// implements that interface's element type.
/// </summary>
public interface IControlTextTMSX
{
    #region Properties

    IControlLayoutTMSX? Layout {
        // If the stored layout implements another version's interface but not IControlLayoutTMSX,
        // this getter throws rather than hiding the mismatch.
        get => (IControlLayoutTMSX?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMSX? LegacyStyle {
        get => (IControlStyleTMSX?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMSX? Motion {
        get => (IMotionTMSX?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink {
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        // A null element, or one ToNodes cannot map back to a CSceneObjectLink, is handled by
        // ToNodes, not here; this setter adds no per-element check of its own.
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }

    #endregion
}

/// <summary>
/// Same pattern for TMNESWC: the node checks happen only at the cast in each setter, and the
/// getters trust the stored node's runtime type.
/// </summary>
public interface IControlTextTMNESWC
{
    #region Properties

    IControlLayoutTMNESWC? Layout {
        get => (IControlLayoutTMNESWC?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMNESWC? LegacyStyle {
        get => (IControlStyleTMNESWC?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMNESWC? Motion {
        get => (IMotionTMNESWC?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink {
        // The null test reads ObjectLink once, and a second cast supplies the method group, so a
        // list assigned between the two steps is not guarded against.
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }

    #endregion
}

/// <summary>
/// Same delegating pattern for TMU. A non-null assignment is stored only if its runtime type is the
/// concrete GBX.NET class.
/// </summary>
public interface IControlTextTMU
{
    #region Properties

    IControlLayoutTMU? Layout {
        get => (IControlLayoutTMU?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMU? LegacyStyle {
        get => (IControlStyleTMU?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMU? Motion {
        get => (IMotionTMU?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink {
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        // Clearing with null and assigning an empty sequence differ: the first stores null, and
        // the second stores an empty NodeRefList, which the getter reports as a non-null list.
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }

    #endregion
}

/// <summary>
/// Same delegating pattern for VSK5, with identical null handling and exceptions.
/// </summary>
public interface IControlTextVSK5
{
    #region Properties

    IControlLayoutVSK5? Layout {
        get => (IControlLayoutVSK5?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleVSK5? LegacyStyle {
        get => (IControlStyleVSK5?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionVSK5? Motion {
        get => (IMotionVSK5?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink {
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }

    #endregion
}

/// <summary>
/// Same delegating pattern for TMF.
/// </summary>
public interface IControlTextTMF
{
    #region Properties

    IControlLayoutTMF? Layout {
        get => (IControlLayoutTMF?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMF? LegacyStyle {
        get => (IControlStyleTMF?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMF? Motion {
        get => (IMotionTMF?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink {
        // original: true is passed to ScopedNodeList on every version's getter in this file, so
        // all versions build their object-link views the same way.
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }

    #endregion
}

/// <summary>
/// This version exposes no Layout property. The CControlText Layout field is still there and stays
/// reachable through the node itself or through other versions' interfaces.
/// </summary>
public interface IControlTextMP3
{
    #region Properties

    IControlStyleMP3? LegacyStyle {
        // An assignment through this interface replaces the same LegacyStyle field that every
        // other version's interface reads.
        get => (IControlStyleMP3?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP3? Motion {
        get => (IMotionMP3?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink {
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }

    #endregion
}

/// <summary>
/// Same four accessors for TMT, delegating to the same CControlText fields.
/// </summary>
public interface IControlTextTMT
{
    #region Properties

    IControlLayoutTMT? Layout {
        get => (IControlLayoutTMT?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMT? LegacyStyle {
        get => (IControlStyleTMT?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMT? Motion {
        get => (IMotionTMT?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink {
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }

    #endregion
}

/// <summary>
/// Same four accessors for MP4.
/// </summary>
public interface IControlTextMP4
{
    #region Properties

    IControlLayoutMP4? Layout {
        get => (IControlLayoutMP4?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleMP4? LegacyStyle {
        get => (IControlStyleMP4?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP4? Motion {
        get => (IMotionMP4?)((CControlText)this).Motion;
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink {
        get => ((CControlText)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlText)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CControlText)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }

    #endregion
}

/// <summary>
/// This version has Layout, LegacyStyle and Motion but no ObjectLink accessor. Object links on such
/// a node are read or written through CControlText or another version's interface.
/// </summary>
public interface IControlTextTM2020
{
    #region Properties

    IControlLayoutTM2020? Layout {
        get => (IControlLayoutTM2020?)((CControlText)this).Layout;
        set => ((CControlText)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTM2020? LegacyStyle {
        get => (IControlStyleTM2020?)((CControlText)this).LegacyStyle;
        set => ((CControlText)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTM2020? Motion {
        get => (IMotionTM2020?)((CControlText)this).Motion;
        // As in the other setters, a rejected value throws before any field changes, so a failed
        // set leaves Motion as it was.
        set => ((CControlText)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
