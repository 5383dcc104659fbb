/*
 * Adapts a concrete game control card buddy node to this variant's interface types without storing
 * anything itself. State lives only in the concrete node, which is reached by casting this, so
 * every write through these members changes that node directly.
 */
namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Implementing this on any type other than the concrete class compiles, but each member then fails
/// when it casts this.
/// </summary>
public interface IGameControlCardBuddyTMPU
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlLayoutTMPU? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMPU?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// For a non-null value, the as-cast yields null for foreign implementations, so the
    /// null-coalescing throw fires. An actual null skips that path and clears the style.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMPU? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMPU?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMPU? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Reads wrap the node's own list through GetObjectLinkInterfaceReferences. Writes rebuild the
    /// node list from the given interfaces via ToNodes.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false)); }
}
