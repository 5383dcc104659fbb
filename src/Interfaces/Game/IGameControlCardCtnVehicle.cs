/*
 * Exposes the referenced nodes of a CGameControlCardCtnVehicle through several interfaces, each of
 * which types those references with its own suffixed interface types. None of the interfaces
 * stores anything. Every default member casts this to CGameControlCardCtnVehicle and reads or
 * writes the matching property, so all the interfaces share one set of references on the node, and
 * a value set through one view is the value the others read. Getters narrow the stored node to the
 * view's interface with an explicit cast. Setters widen the incoming interface back to the
 * concrete engine class, accept null, and reject any other value with an ArgumentException.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// This is the widest vehicle card view here, covering a script block, layout, style, motion and
/// object links. Every member casts this, so implementing it on any type other than
/// CGameControlCardCtnVehicle makes each access throw InvalidCastException.
/// </summary>
public interface IGameControlCardCtnVehicleTMF
{
    /// <summary>
    /// The getter uses an explicit cast, so a stored null comes back as null, but a stored
    /// CMwCmdBlockMain that does not implement IMwCmdBlockMainTMF throws InvalidCastException. The
    /// setter maps null to null. Any non-null value that is not a CMwCmdBlockMain, such as a class
    /// implementing only the interface, throws ArgumentException before the assignment runs, so the
    /// stored script is left unchanged.
    /// </summary>
    public IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CGameControlCardCtnVehicle)this).CreateScript; set => ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Uses the same cast pattern as CreateScript, checked against CControlLayout; LegacyStyle and
    /// Motion below follow it with CControlStyle and CMotion.
    /// </summary>
    public GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((CGameControlCardCtnVehicle)this).Layout; set => ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((CGameControlCardCtnVehicle)this).LegacyStyle; set => ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionTMF? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((CGameControlCardCtnVehicle)this).Motion; set => ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter returns null when the node has no list; otherwise each read builds a fresh
    /// ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads give different objects.
    /// Setting null clears the list. A non-null list is turned into CSceneObjectLink nodes by
    /// NodeInterfaceReferences.ToNodes and stored as a new NodeRefList, which replaces the old list
    /// rather than editing it in place.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCardCtnVehicle)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
}

/// <summary>
/// Has no CreateScript or Layout members, so this view can neither read nor set those references,
/// though they remain on the node.
/// </summary>
public interface IGameControlCardCtnVehicleMP3
{
    public GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleMP3?)((CGameControlCardCtnVehicle)this).LegacyStyle; set => ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionMP3? Motion { get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((CGameControlCardCtnVehicle)this).Motion; set => ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Wraps and replaces the list exactly as the TMF ObjectLink does, typed by
    /// ISceneObjectLinkMP3; a list set here is the same list the other views over this node read.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CGameControlCardCtnVehicle)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
}

/// <summary>
/// Offers layout, style, motion and object links but no CreateScript.
/// </summary>
public interface IGameControlCardCtnVehicleTMT
{
    public GBX.NET.Interfaces.Control.IControlLayoutTMT? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMT?)((CGameControlCardCtnVehicle)this).Layout; set => ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleTMT? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMT?)((CGameControlCardCtnVehicle)this).LegacyStyle; set => ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionTMT? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMT?)((CGameControlCardCtnVehicle)this).Motion; set => ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CGameControlCardCtnVehicle)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
}

/// <summary>
/// Has the same member set as the TMT view, typed with MP4 interfaces.
/// </summary>
public interface IGameControlCardCtnVehicleMP4
{
    public GBX.NET.Interfaces.Control.IControlLayoutMP4? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutMP4?)((CGameControlCardCtnVehicle)this).Layout; set => ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleMP4? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleMP4?)((CGameControlCardCtnVehicle)this).LegacyStyle; set => ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionMP4? Motion { get => (GBX.NET.Interfaces.Motion.IMotionMP4?)((CGameControlCardCtnVehicle)this).Motion; set => ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CGameControlCardCtnVehicle)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
}

/// <summary>
/// This is the narrowest view, limited to layout, style and motion, with no CreateScript and no
/// ObjectLink access.
/// </summary>
public interface IGameControlCardCtnVehicleTM2020
{
    public GBX.NET.Interfaces.Control.IControlLayoutTM2020? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTM2020?)((CGameControlCardCtnVehicle)this).Layout; set => ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleTM2020? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTM2020?)((CGameControlCardCtnVehicle)this).LegacyStyle; set => ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionTM2020? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)((CGameControlCardCtnVehicle)this).Motion; set => ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
