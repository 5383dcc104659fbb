/*
 * Surfaces a CControlEntry's layout, legacy style, motion and object links as interface-typed
 * properties. Each casts `this` to CControlEntry. Reads cast stored nodes to interfaces, while
 * writes take null or the concrete node type and throw ArgumentException for other implementers.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlEntryVSK5
{
	public IControlLayoutVSK5? Layout
	{
		get => (IControlLayoutVSK5?)((CControlEntry)this).Layout;
		// Only null or a real CControlLayout is accepted. Any other implementation of the
		// interface throws ArgumentException.
		set => ((CControlEntry)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleVSK5? LegacyStyle
	{
		get => (IControlStyleVSK5?)((CControlEntry)this).LegacyStyle;
		set => ((CControlEntry)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionVSK5? Motion
	{
		get => (IMotionVSK5?)((CControlEntry)this).Motion;
		set => ((CControlEntry)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		// Each read returns a freshly constructed ScopedNodeList with original true, not a cached
		// one. It returns null when the entry has no links.
		get => ((CControlEntry)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(
				((CControlEntry)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// Null clears the links. Otherwise the items are converted back to nodes via ToNodes with
		// original false and placed in a new collection.
		set => ((CControlEntry)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, original: false));
	}
}
