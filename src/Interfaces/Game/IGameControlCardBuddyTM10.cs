/*
 * Lets a concrete game control card buddy node be read and written through one variant's interface
 * types. Each member is a default implementation that casts this to the concrete class, forwards
 * to that class's property of the same name, and converts values between node and interface types.
 */
namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Any implementer other than the concrete class makes every member throw InvalidCastException at
/// the cast of this.
/// </summary>
public interface IGameControlCardBuddyTM10
{
    /// <summary>
    /// The getter's explicit cast throws InvalidCastException when the stored node lacks the
    /// variant interface. A non-null value that is not the concrete node type raises
    /// ArgumentException before anything is assigned.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlLayoutTM10? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTM10?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlStyleTM10? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTM10?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTM10? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTM10?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Returns null when the node's list is null. Otherwise every read builds a fresh
    /// ScopedNodeList over GetObjectLinkInterfaceReferences.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false)); }
}
