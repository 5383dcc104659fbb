/*
 * Lets callers handle a CGameControlFrameInventoryManager through TMPU interface types for its
 * create script, layout, legacy style, motion and object links. Each member casts this to the
 * manager class, so implementing the interface on another type makes every member throw
 * InvalidCastException. Reads cast the engine field to the TMPU interface, while writes require
 * the concrete engine node class or null.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryManagerTMPU
{
    Interfaces.MwFoundations.IMwCmdBlockMainTMPU? CreateScript
    {
        // A null CreateScript reads as null; a non-null one that does not implement
        // IMwCmdBlockMainTMPU throws InvalidCastException.
        get => (Interfaces.MwFoundations.IMwCmdBlockMainTMPU?)((Engines.Game.CGameControlFrameInventoryManager)this).CreateScript;
        // The as-cast returns null for foreign implementations, which the null-coalescing throw
        // turns into ArgumentException before assignment.
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).CreateScript = value is not null ? (value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlLayoutTMPU? Layout
    {
        get => (Interfaces.Control.IControlLayoutTMPU?)((Engines.Game.CGameControlFrameInventoryManager)this).Layout;
        // Null clears Layout; a CControlLayout is stored; anything else throws ArgumentException.
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleTMPU? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleTMPU?)((Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionTMPU? Motion
    {
        get => (Interfaces.Motion.IMotionTMPU?)((Engines.Game.CGameControlFrameInventoryManager)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        // When ObjectLink is null the property is null; otherwise the result is a new
        // ScopedNodeList built on GetObjectLinkInterfaceReferences.
        get => ((Engines.Game.CGameControlFrameInventoryManager)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(((Engines.Game.CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        // Replaces the list as a whole rather than editing it, converting the items with ToNodes
        // and original false into a new NodeRefList.
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(value, original: false)) : null;
    }
}
