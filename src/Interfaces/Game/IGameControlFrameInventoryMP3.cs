/*
 * Presents a CGameControlFrameInventory through MP3-typed views of its legacy style, motion and
 * object links. Every default member casts this to CGameControlFrameInventory, so any other
 * implementing type gets an InvalidCastException. Getters cast the stored engine node to the
 * matching interface, and setters accept null to clear a field or an engine node of the expected
 * class.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryMP3
{
    Interfaces.Control.IControlStyleMP3? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleMP3?)((Engines.Game.CGameControlFrameInventory)this).LegacyStyle;
        // A non-null value that is not a CControlStyle throws ArgumentException naming value, and
        // LegacyStyle is not assigned.
        set => ((Engines.Game.CGameControlFrameInventory)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionMP3? Motion
    {
        get => (Interfaces.Motion.IMotionMP3?)((Engines.Game.CGameControlFrameInventory)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventory)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // A null engine list reads as null; otherwise each read builds a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences.
        get => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(((Engines.Game.CGameControlFrameInventory)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        set => ((Engines.Game.CGameControlFrameInventory)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value, original: false)) : null;
    }
}
