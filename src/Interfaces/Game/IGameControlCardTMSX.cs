/*
 * Gives TMSX interface views of the same five CGameControlCard properties by casting this to that
 * class. Reads cast each stored node to its TMSX interface, or wrap the object-link references in
 * a new ScopedNodeList. Writes accept null to clear a property; for single nodes they otherwise
 * require the concrete engine class, and a value of another type fails with ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardTMSX
{
	/// <summary>
	/// A non-null value that is not a CMwCmdBlockMain is rejected with ArgumentException.
	/// </summary>
	public IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CGameControlCard)this).CreateScript; set => ((CGameControlCard)this).CreateScript = ((value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = ((value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = ((value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IMotionTMSX? Motion { get => (IMotionTMSX?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = ((value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	/// <summary>
	/// Null on read means the card holds no object-link list at all; assigning replaces the entire
	/// list rather than editing it.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = ((value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value!, original: false)))); }
}
