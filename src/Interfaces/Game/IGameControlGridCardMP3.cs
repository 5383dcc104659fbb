/*
 * Maps the MP3 interface onto a CGameControlGridCard node. Every property casts the implementing
 * object to that class and reads or writes its same-named member, so any other implementer fails
 * on access.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridCardMP3
{
	/// <summary>
	/// Null clears the style. A non-null value that is not a CControlStyle node throws
	/// ArgumentException.
	/// </summary>
	public Interfaces.Control.IControlStyleMP3? LegacyStyle { get => (Interfaces.Control.IControlStyleMP3?)((Engines.Game.CGameControlGridCard)this).LegacyStyle; set => ((Engines.Game.CGameControlGridCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public Interfaces.Motion.IMotionMP3? Motion { get => (Interfaces.Motion.IMotionMP3?)((Engines.Game.CGameControlGridCard)this).Motion; set => ((Engines.Game.CGameControlGridCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// Each read wraps GetObjectLinkInterfaceReferences in a new ScopedNodeList. A write copies the
	/// nodes that ToNodes returns into a fresh NodeRefList, and null stays null in both directions.
	/// </summary>
	public IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink { get => ((Engines.Game.CGameControlGridCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(((Engines.Game.CGameControlGridCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((Engines.Game.CGameControlGridCard)this).ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value, false)) : null; }
}
