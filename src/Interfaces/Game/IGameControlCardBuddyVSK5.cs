/*
 * Projects the properties of a concrete game control card buddy node onto this variant's
 * interfaces. All five members share one pattern: cast this to the concrete class, then cast the
 * value on read and check its concrete type on write.
 */
namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Each default member throws InvalidCastException when this is not the concrete class.
/// </summary>
public interface IGameControlCardBuddyVSK5
{
    /// <summary>
    /// A null script on the node reads as null, since the cast to a nullable interface passes null
    /// through.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutVSK5?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleVSK5?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The motion setter throws ArgumentException for a non-concrete value before assigning, so the
    /// previous motion is kept.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionVSK5? Motion { get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A null list reads as null. Otherwise the result is a fresh ScopedNodeList built from
    /// GetObjectLinkInterfaceReferences on each read.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false)); }
}
