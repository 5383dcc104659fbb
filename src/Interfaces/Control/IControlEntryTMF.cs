/*
 * Gives a CControlEntry's layout, legacy style, motion and object links interface-typed access.
 * Every member goes through a cast of `this` to CControlEntry. Setters accept null or the concrete
 * node type, and getters cast stored nodes back to the matching interfaces.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlEntryTMF
{
	public IControlLayoutTMF? Layout
	{
		get => (IControlLayoutTMF?)((CControlEntry)this).Layout;
		// Null is stored as is. Another implementation of the layout interface that is not a
		// CControlLayout node triggers ArgumentException.
		set => ((CControlEntry)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMF? LegacyStyle
	{
		get => (IControlStyleTMF?)((CControlEntry)this).LegacyStyle;
		set => ((CControlEntry)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTMF? Motion
	{
		get => (IMotionTMF?)((CControlEntry)this).Motion;
		set => ((CControlEntry)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
	{
		// Each access creates a new ScopedNodeList over GetObjectLinkInterfaceReferences, with
		// original set to true. Null comes back when the entry holds no link list.
		get => ((CControlEntry)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(
				((CControlEntry)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// A null value clears the links. Otherwise the items go through ToNodes with original
		// false and land in a new collection.
		set => ((CControlEntry)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, original: false));
	}
}
