/*
 * Provides variant-typed access to a concrete game control card buddy node. Each property is a
 * pass-through: get casts the concrete property value to the variant interface, and set checks
 * that the incoming object is a concrete node before storing it, with null always allowed.
 */
namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Members cast this to the concrete class first, so they work only when that class implements this
/// interface.
/// </summary>
public interface IGameControlCardBuddyTMU
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A layout that implements the interface but is not the concrete layout class or derived from
    /// it is refused with ArgumentException.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMU? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMU?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlStyleTMU? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMU?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMU? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMU?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Setting null clears the links. Otherwise the interfaces are mapped to nodes by ToNodes with
    /// false and stored in a new NodeRefList.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, false)); }
}
