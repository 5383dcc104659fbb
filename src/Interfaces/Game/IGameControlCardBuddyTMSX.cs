/*
 * Bridges the concrete game control card buddy node and this variant's interfaces in both
 * directions. Reads cast the node's stored references up to variant interfaces. Writes require
 * concrete node instances, so objects that implement the interface any other way are rejected.
 */
namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The cast of this inside each member requires the implementer to be the concrete class.
/// </summary>
public interface IGameControlCardBuddyTMSX
{
    /// <summary>
    /// For example, assigning null stores null, assigning a concrete command block node stores it,
    /// and assigning any other implementation throws ArgumentException.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlLayoutTMSX? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMSX?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlStyleTMSX? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMSX?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// When the stored motion node does not implement the variant interface, the getter throws
    /// InvalidCastException instead of returning null.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMSX? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter allocates a new wrapper on every access, so reading it in a loop creates one
    /// wrapper per read.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false)); }
}
