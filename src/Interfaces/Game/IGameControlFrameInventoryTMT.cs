/*
 * Exposes a CGameControlFrameInventory's layout, legacy style, motion and object links through TMT
 * interfaces, casting this to the engine class in every member. Reads cast each stored node to its
 * TMT interface. Writes accept null to clear, or the engine node class, and throw
 * ArgumentException for other implementations.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryTMT
{
    Interfaces.Control.IControlLayoutTMT? Layout
    {
        get => (Interfaces.Control.IControlLayoutTMT?)((Engines.Game.CGameControlFrameInventory)this).Layout;
        // The as-cast gives null for a non-CControlLayout value, and the throw expression then
        // raises ArgumentException before Layout is touched.
        set => ((Engines.Game.CGameControlFrameInventory)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleTMT? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleTMT?)((Engines.Game.CGameControlFrameInventory)this).LegacyStyle;
        set => ((Engines.Game.CGameControlFrameInventory)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionTMT? Motion
    {
        get => (Interfaces.Motion.IMotionTMT?)((Engines.Game.CGameControlFrameInventory)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventory)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink
    {
        // A missing engine list stays null here instead of becoming an empty list, and each read
        // creates its own ScopedNodeList.
        get => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(((Engines.Game.CGameControlFrameInventory)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        // Passing null clears the list; otherwise the TMT items go through ToNodes with original
        // false into a new NodeRefList that replaces the old one.
        set => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(value, original: false)) : null;
    }
}
