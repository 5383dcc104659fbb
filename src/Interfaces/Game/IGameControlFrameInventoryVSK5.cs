/*
 * Lets a CGameControlFrameInventory be read and written through VSK5 interface types for its
 * create script, layout, legacy style, motion and object links. Each member casts this to that
 * engine class, so another implementer gets InvalidCastException. Getters cast stored nodes to
 * VSK5 interfaces. Setters keep null as a clear and accept only the concrete engine node class,
 * throwing ArgumentException otherwise.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryVSK5
{
    Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript
    {
        // The explicit cast throws InvalidCastException when a stored CMwCmdBlockMain lacks
        // IMwCmdBlockMainVSK5; null passes through unchanged.
        get => (Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((Engines.Game.CGameControlFrameInventory)this).CreateScript;
        // Only a CMwCmdBlockMain is stored; other IMwCmdBlockMainVSK5 implementations throw
        // ArgumentException naming value.
        set => ((Engines.Game.CGameControlFrameInventory)this).CreateScript = value is not null ? (value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlLayoutVSK5? Layout
    {
        get => (Interfaces.Control.IControlLayoutVSK5?)((Engines.Game.CGameControlFrameInventory)this).Layout;
        set => ((Engines.Game.CGameControlFrameInventory)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleVSK5? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleVSK5?)((Engines.Game.CGameControlFrameInventory)this).LegacyStyle;
        // Null clears LegacyStyle; a value that is not a CControlStyle throws ArgumentException.
        set => ((Engines.Game.CGameControlFrameInventory)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionVSK5? Motion
    {
        get => (Interfaces.Motion.IMotionVSK5?)((Engines.Game.CGameControlFrameInventory)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventory)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        // Returns null when the engine list is null, and otherwise a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences for every read.
        get => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(((Engines.Game.CGameControlFrameInventory)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        // Assigns a new NodeRefList built by ToNodes with original false from the given items,
        // replacing the whole list; null clears it.
        set => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(value, original: false)) : null;
    }
}
