/*
 * Maps the properties of the concrete game control card buddy class onto this variant's
 * interfaces. The members hold no state of their own: each casts this to the concrete class, reads
 * cast outward, and writes accept only concrete nodes or null.
 */
namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Works only on instances of the concrete class, since every default member starts by casting this
/// to it.
/// </summary>
public interface IGameControlCardBuddyTMF
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((Engines.Game.CGameControlCardBuddy)this).CreateScript; set => ((Engines.Game.CGameControlCardBuddy)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Assigning null clears the layout. Passing an interface object that is not a concrete layout
    /// node throws ArgumentException naming value, and the old layout stays.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((Engines.Game.CGameControlCardBuddy)this).Layout; set => ((Engines.Game.CGameControlCardBuddy)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((Engines.Game.CGameControlCardBuddy)this).LegacyStyle; set => ((Engines.Game.CGameControlCardBuddy)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMF? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((Engines.Game.CGameControlCardBuddy)this).Motion; set => ((Engines.Game.CGameControlCardBuddy)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The setter converts the interface list to nodes with ToNodes, passing false, and stores a
    /// new NodeRefList of them; null clears the property.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink { get => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((Engines.Game.CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((Engines.Game.CGameControlCardBuddy)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false)); }
}
