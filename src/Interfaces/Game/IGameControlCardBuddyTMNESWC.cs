/*
 * Gives this variant a typed view of a concrete game control card buddy node. Every property
 * delegates to the concrete property of the same name: getters cast the stored node to the variant
 * interface, and setters unwrap the interface back to the concrete node type.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardBuddyTMNESWC
{
    /// <summary>
    /// Reading throws InvalidCastException if the stored script node does not implement the variant
    /// interface; a null node reads as null.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMNESWC?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Follows the same rule as the other node setters: null clears the property, and a
    /// non-concrete style object throws ArgumentException.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMNESWC? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMNESWC?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMNESWC? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A null list on the node reads as null. Each non-null read creates a new ScopedNodeList, so
    /// two reads compared by reference are different objects.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false)); }
}
