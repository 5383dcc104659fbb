/*
 * Gives typed access to the script block, layout, style, motion and object-link references of a
 * CGameControlCardGeneric node through three interfaces that differ only in the suffixed interface
 * types they use. Each default member casts this to CGameControlCardGeneric and forwards to its
 * property, so the interfaces keep no state and all read and write the same node fields. Reads
 * convert the concrete node to the view's interface by explicit cast. Writes require null or an
 * instance of the concrete engine class and throw ArgumentException otherwise. Object-link lists
 * are wrapped anew on each read and rebuilt as a new NodeRefList on each write.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Calling any member on an implementer that is not a CGameControlCardGeneric throws
/// InvalidCastException from the cast of this.
/// </summary>
public interface IGameControlCardGenericTM10
{
    /// <summary>
    /// If the stored script is not an IMwCmdBlockMainTM10, the getter throws InvalidCastException.
    /// The setter rejects any non-null value that is not a CMwCmdBlockMain, and because it throws
    /// before assigning, the old script is kept.
    /// </summary>
    public IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CGameControlCardGeneric)this).CreateScript; set => ((CGameControlCardGeneric)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlLayoutTM10? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTM10?)((CGameControlCardGeneric)this).Layout; set => ((CGameControlCardGeneric)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleTM10? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTM10?)((CGameControlCardGeneric)this).LegacyStyle; set => ((CGameControlCardGeneric)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionTM10? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTM10?)((CGameControlCardGeneric)this).Motion; set => ((CGameControlCardGeneric)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A null underlying list reads as null, not as an empty list. Writing null clears it, and a
    /// non-null list is converted through NodeInterfaceReferences.ToNodes into a new NodeRefList
    /// that replaces the old one.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CGameControlCardGeneric)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardGeneric)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardGeneric)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)); }
}

/// <summary>
/// Has the same five members as the TM10 view, typed with TMPU interfaces. All views forward to one
/// node, so a Layout set here is the object the TM10 view reads, as long as it also implements
/// IControlLayoutTM10.
/// </summary>
public interface IGameControlCardGenericTMPU
{
    public IMwCmdBlockMainTMPU? CreateScript { get => (IMwCmdBlockMainTMPU?)((CGameControlCardGeneric)this).CreateScript; set => ((CGameControlCardGeneric)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlLayoutTMPU? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMPU?)((CGameControlCardGeneric)this).Layout; set => ((CGameControlCardGeneric)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleTMPU? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMPU?)((CGameControlCardGeneric)this).LegacyStyle; set => ((CGameControlCardGeneric)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionTMPU? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)((CGameControlCardGeneric)this).Motion; set => ((CGameControlCardGeneric)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each read allocates a new ScopedNodeList over the node's references, so comparing two reads
    /// by reference gives false.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CGameControlCardGeneric)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardGeneric)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardGeneric)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)); }
}

/// <summary>
/// Has the same five members again, typed with TMSX interfaces.
/// </summary>
public interface IGameControlCardGenericTMSX
{
    public IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CGameControlCardGeneric)this).CreateScript; set => ((CGameControlCardGeneric)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlLayoutTMSX? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMSX?)((CGameControlCardGeneric)this).Layout; set => ((CGameControlCardGeneric)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Control.IControlStyleTMSX? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMSX?)((CGameControlCardGeneric)this).LegacyStyle; set => ((CGameControlCardGeneric)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public GBX.NET.Interfaces.Motion.IMotionTMSX? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)((CGameControlCardGeneric)this).Motion; set => ((CGameControlCardGeneric)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Writing an empty list is not the same as writing null: it stores a NodeRefList, so the
    /// getter then returns a wrapper instead of null.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((CGameControlCardGeneric)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardGeneric)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CGameControlCardGeneric)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
}
