/*
 * Maps TMF interface types onto a CGameControlFrameInventory for its create script, layout, legacy
 * style, motion and object links. Each member casts this to the engine class, throwing
 * InvalidCastException for any other implementer. Getters use explicit casts to TMF interfaces,
 * which also fail if a stored node lacks the interface. Setters pass null through and unwrap other
 * values with as, throwing ArgumentException when the value is not the engine node class.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryTMF
{
    Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript
    {
        // Null reads as null; a stored CMwCmdBlockMain must implement IMwCmdBlockMainTMF or the
        // cast throws.
        get => (Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((Engines.Game.CGameControlFrameInventory)this).CreateScript;
        // A value that is not a CMwCmdBlockMain throws ArgumentException, and CreateScript stays
        // as it was.
        set => ((Engines.Game.CGameControlFrameInventory)this).CreateScript = value is not null ? (value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlLayoutTMF? Layout
    {
        get => (Interfaces.Control.IControlLayoutTMF?)((Engines.Game.CGameControlFrameInventory)this).Layout;
        set => ((Engines.Game.CGameControlFrameInventory)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleTMF? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleTMF?)((Engines.Game.CGameControlFrameInventory)this).LegacyStyle;
        set => ((Engines.Game.CGameControlFrameInventory)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionTMF? Motion
    {
        get => (Interfaces.Motion.IMotionTMF?)((Engines.Game.CGameControlFrameInventory)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventory)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        // Gives null for a null engine list, otherwise a fresh ScopedNodeList over
        // GetObjectLinkInterfaceReferences on each call.
        get => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(((Engines.Game.CGameControlFrameInventory)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        // Builds a new NodeRefList from the items converted by ToNodes with original false and
        // assigns it in place of the old list; null clears ObjectLink.
        set => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(value, original: false)) : null;
    }
}
