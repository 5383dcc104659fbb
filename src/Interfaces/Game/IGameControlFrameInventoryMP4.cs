/*
 * Gives MP4-typed access to a CGameControlFrameInventory's layout, legacy style, motion and object
 * links by casting this to that engine class in each member. Reads cast the engine's node to the
 * MP4 interface. Writes store null as null, and store any other value only when it is the engine
 * node class itself.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryMP4
{
    Interfaces.Control.IControlLayoutMP4? Layout
    {
        get => (Interfaces.Control.IControlLayoutMP4?)((Engines.Game.CGameControlFrameInventory)this).Layout;
        // If value is an interface implementation but not a CControlLayout, the as-cast yields
        // null and ArgumentException is thrown, so Layout is left as it was.
        set => ((Engines.Game.CGameControlFrameInventory)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleMP4? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleMP4?)((Engines.Game.CGameControlFrameInventory)this).LegacyStyle;
        set => ((Engines.Game.CGameControlFrameInventory)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionMP4? Motion
    {
        get => (Interfaces.Motion.IMotionMP4?)((Engines.Game.CGameControlFrameInventory)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventory)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        // Returns null when the engine holds no list, not an empty list.
        get => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(((Engines.Game.CGameControlFrameInventory)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        // Sets the whole list at once: the items are converted to CSceneObjectLink nodes by
        // ToNodes with original false, then wrapped in a new NodeRefList; null clears ObjectLink.
        set => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value, original: false)) : null;
    }
}
