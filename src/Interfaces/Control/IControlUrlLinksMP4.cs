/*
 * Exposes the layout, legacy style, motion and object-link nodes of a CControlUrlLinks through MP4
 * interface types. Every default member casts this to CControlUrlLinks and reads or writes that
 * node's property, so the interface only works when implemented by that class. Single-node setters
 * take null or a concrete engine node. The list property is wrapped on read through ScopedNodeList
 * and unwrapped on write into a NodeRefList.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlUrlLinksMP4
{
	public IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlUrlLinks)this).Layout; set => ((CControlUrlLinks)this).Layout = ((value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlUrlLinks)this).LegacyStyle; set => ((CControlUrlLinks)this).LegacyStyle = ((value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IMotionMP4? Motion { get => (IMotionMP4?)((CControlUrlLinks)this).Motion; set => ((CControlUrlLinks)this).Motion = ((value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	/// <summary>
	/// Reading gives null, not an empty list, when no object links are held; otherwise each read
	/// builds a fresh wrapper over the reference getter. Writing replaces the whole list.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CControlUrlLinks)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CControlUrlLinks)this).ObjectLink = ((value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value!, original: false)))); }
}
