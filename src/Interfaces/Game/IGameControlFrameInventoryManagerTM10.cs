/*
 * Maps TM10 interface types onto a CGameControlFrameInventoryManager, covering its create script,
 * layout, legacy style, motion and object links. Each member first casts this to
 * CGameControlFrameInventoryManager, which throws InvalidCastException for any other implementer.
 * Getters convert stored nodes to TM10 interfaces with explicit casts. Setters unwrap an interface
 * back to its engine node class, treating null as a clear and rejecting foreign implementations
 * with ArgumentException.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryManagerTM10
{
    Interfaces.MwFoundations.IMwCmdBlockMainTM10? CreateScript
    {
        // The explicit cast throws InvalidCastException if the stored CMwCmdBlockMain does not
        // implement IMwCmdBlockMainTM10; null passes through as null.
        get => (Interfaces.MwFoundations.IMwCmdBlockMainTM10?)((Engines.Game.CGameControlFrameInventoryManager)this).CreateScript;
        // Only a CMwCmdBlockMain instance is accepted; any other IMwCmdBlockMainTM10
        // implementation throws ArgumentException, leaving CreateScript unchanged.
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).CreateScript = value is not null ? (value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlLayoutTM10? Layout
    {
        get => (Interfaces.Control.IControlLayoutTM10?)((Engines.Game.CGameControlFrameInventoryManager)this).Layout;
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleTM10? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleTM10?)((Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionTM10? Motion
    {
        get => (Interfaces.Motion.IMotionTM10?)((Engines.Game.CGameControlFrameInventoryManager)this).Motion;
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // Each access allocates a new ScopedNodeList over the manager's
        // GetObjectLinkInterfaceReferences, so two reads do not return the same object.
        get => ((Engines.Game.CGameControlFrameInventoryManager)this).ObjectLink != null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(((Engines.Game.CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, false, "ObjectLink") : null;
        // Assigning null sets ObjectLink to null, while a non-null list is converted through
        // ToNodes with original false and becomes a new NodeRefList.
        set => ((Engines.Game.CGameControlFrameInventoryManager)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value, original: false)) : null;
    }
}
