/*
 * Nine game-specific views over one CControlOverlay node are declared here as interfaces whose
 * default members forward every access to that node. Reads cast this to CControlOverlay and return
 * its Layout, LegacyStyle, Motion or ObjectLink under the per-game interface type. Writes accept
 * the per-game interface, require the object behind it to be the concrete GBX.NET node class, and
 * store it on the same underlying field. All views therefore share one state, and a change made
 * through one is seen through every other.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Each member casts this to CControlOverlay, so the interface only works on a CControlOverlay
/// instance; a member accessed on any other implementing type throws InvalidCastException.
/// </summary>
public interface IControlOverlayTMSX
{
    /// <summary>
    /// The setter checks for null first, so assigning null clears Layout instead of throwing. A
    /// non-null value that is not a CControlLayout makes the as cast yield null, and ?? then throws
    /// ArgumentException with the parameter name "value".
    /// </summary>
    public IControlLayoutTMSX? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle follows the same rule as Layout: null clears the field, and a value that is not
    /// a CControlStyle is rejected with ArgumentException rather than stored.
    /// </summary>
    public IControlStyleTMSX? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion is stored as CMotion. For example, assigning an IMotionTMSX that some other class
    /// implements fails the as cast and throws, and the existing Motion is left unchanged because
    /// the assignment never runs.
    /// </summary>
    public IMotionTMSX? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink is exposed read-only under the per-game element interface, but the setter can
    /// replace the whole list.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Null on the node gives null here rather than an empty list. Otherwise every read builds
        // a new ScopedNodeList over the node's GetObjectLinkInterfaceReferences method and the
        // property name, so two reads are never the same object reference.
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        // A null value clears the node's list. Otherwise the interface items are turned into
        // CSceneObjectLink nodes by NodeInterfaceReferences.ToNodes and wrapped in a fresh
        // NodeRefList, so the previous list is replaced, not edited in place.
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}

/// <summary>
/// Unlike the other views, this one has no ObjectLink member, so the node's object links can't be
/// read or set through it. The three members it does have keep the same null and type rules.
/// </summary>
public interface IControlOverlayTM2020
{
    /// <summary>
    /// The cast to CControlLayout fixes which objects can be stored; an object that only implements
    /// IControlLayoutTM2020 is rejected with ArgumentException.
    /// </summary>
    public IControlLayoutTM2020? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTM2020? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionTM2020? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// The same four forwarding members as the first view, typed to this game's interfaces, with the
/// same null-clearing and node-type checks.
/// </summary>
public interface IControlOverlayTMF
{
    public IControlLayoutTMF? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMF? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionTMF? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Returns null when the node has no list, and a new wrapper over the node's references on
        // each read otherwise.
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        // Assignment rebuilds the list from the given items and passes false to ToNodes, as every
        // other ObjectLink setter here does.
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// The same forwarding view again; only the element and property interface types differ.
/// </summary>
public interface IControlOverlayTMT
{
    public IControlLayoutTMT? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMT? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionTMT? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        // Replaces the underlying list with a new NodeRefList; null clears it.
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// Typed to this game's interfaces; reads and writes reach the same CControlOverlay fields as the
/// other views.
/// </summary>
public interface IControlOverlayMP4
{
    public IControlLayoutMP4? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleMP4? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionMP4? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // A null list on the node maps to null; otherwise a new ScopedNodeList is built on every
        // read.
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

/// <summary>
/// This is the only view without a Layout member, so Layout can't be read or changed through it.
/// LegacyStyle, Motion and ObjectLink behave as in the other views.
/// </summary>
public interface IControlOverlayMP3
{
    /// <summary>
    /// Null clears LegacyStyle; a non-null value must be a CControlStyle, or ArgumentException is
    /// thrown before anything is assigned.
    /// </summary>
    public IControlStyleMP3? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionMP3? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        // Null clears ObjectLink; any other list is rebuilt into a new NodeRefList of
        // CSceneObjectLink.
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// Another forwarding view with all four members and the same node-type checks on assignment.
/// </summary>
public interface IControlOverlayVSK5
{
    public IControlLayoutVSK5? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleVSK5? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// A value that is not a CMotion throws ArgumentException naming "value", and the stored Motion
    /// stays unchanged.
    /// </summary>
    public IMotionVSK5? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}

/// <summary>
/// Same shape as the other full views; every member goes through a cast to CControlOverlay.
/// </summary>
public interface IControlOverlayTMU
{
    public IControlLayoutTMU? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMU? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionTMU? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // Each read builds a new ScopedNodeList, or returns null when the node's list is null.
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}

/// <summary>
/// The last view; like the others it holds no state of its own and forwards every member to
/// CControlOverlay.
/// </summary>
public interface IControlOverlayTMNESWC
{
    public IControlLayoutTMNESWC? Layout { get => ((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMNESWC? LegacyStyle { get => ((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IMotionTMNESWC? Motion { get => ((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Reads return null when the node has no ObjectLink list, and a new wrapper over
        // GetObjectLinkInterfaceReferences otherwise.
        get => ((CControlOverlay)this).ObjectLink is not null
               ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, true, nameof(CControlOverlay.ObjectLink))
               : null;
        // Assignment turns the given items into nodes and replaces the whole list; null clears it.
        set => ((CControlOverlay)this).ObjectLink = value == null
                                                  ? null
                                                  : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}
