/*
 * Routes the TMU interface's properties to a CGameControlGridCard node by casting the implementing
 * object to that class. Reads cast engine nodes up to TMU interface types. Writes require null or
 * the matching engine node class, and throw ArgumentException for any other implementation.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridCardTMU
{
	/// <summary>
	/// Assigning a non-null IMwCmdBlockMainTMU that is not a CMwCmdBlockMain throws rather than
	/// storing anything.
	/// </summary>
	public Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript { get => (Interfaces.MwFoundations.IMwCmdBlockMainTMU?)((Engines.Game.CGameControlGridCard)this).CreateScript; set => ((Engines.Game.CGameControlGridCard)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// The getter throws InvalidCastException if the stored CControlLayout does not implement
	/// IControlLayoutTMU, and the setter accepts only null or a CControlLayout.
	/// </summary>
	public Interfaces.Control.IControlLayoutTMU? Layout { get => (Interfaces.Control.IControlLayoutTMU?)((Engines.Game.CGameControlGridCard)this).Layout; set => ((Engines.Game.CGameControlGridCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public Interfaces.Control.IControlStyleTMU? LegacyStyle { get => (Interfaces.Control.IControlStyleTMU?)((Engines.Game.CGameControlGridCard)this).LegacyStyle; set => ((Engines.Game.CGameControlGridCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public Interfaces.Motion.IMotionTMU? Motion { get => (Interfaces.Motion.IMotionTMU?)((Engines.Game.CGameControlGridCard)this).Motion; set => ((Engines.Game.CGameControlGridCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// Returns null when the node has no object link list. Otherwise every get creates a new
	/// ScopedNodeList over GetObjectLinkInterfaceReferences. Setting converts the items through
	/// ToNodes into a new NodeRefList, and setting null clears the list.
	/// </summary>
	public IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((Engines.Game.CGameControlGridCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(((Engines.Game.CGameControlGridCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((Engines.Game.CGameControlGridCard)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(value, false)) : null; }
}
