/*
 * Gives TM10 interface views of a CGameControlCard's create script, layout, legacy style, motion
 * and object links. Every member casts this to CGameControlCard, so the default implementations
 * depend on the implementing object being that node class. Getters cast the stored node to the
 * matching TM10 interface. Setters go the other way: they clear on null and throw
 * ArgumentException for a value that is not the expected engine node.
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

public interface IGameControlCardTM10
{
	/// <summary>
	/// Reading throws InvalidCastException if the stored CMwCmdBlockMain does not implement
	/// IMwCmdBlockMainTM10.
	/// </summary>
	public IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CGameControlCard)this).CreateScript; set => ((CGameControlCard)this).CreateScript = ((value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = ((value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = ((value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IMotionTM10? Motion { get => (IMotionTM10?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = ((value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	/// <summary>
	/// Assigning null clears the object links; any other list replaces them as a whole through a
	/// new NodeRefList built from the converted nodes.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = ((value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value!, original: false)))); }
}
