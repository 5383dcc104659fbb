/*
 * Gives MP4-typed access to a CGameControlFrameInventoryManager node. Each getter casts this to
 * that class, reads the node property and casts the result to the MP4 interface. Each setter turns
 * the interface back into the concrete node before storing it.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryManagerMP4
{
	public IControlLayoutMP4? Layout
	{
		get => (IControlLayoutMP4?)((CGameControlFrameInventoryManager)this).Layout;
		// The checks run in order: a CControlLayout is stored as is, null clears the property, and
		// any other IControlLayoutMP4 implementation throws before anything is assigned.
		set => ((CGameControlFrameInventoryManager)this).Layout = value is CControlLayout node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleMP4? LegacyStyle
	{
		get => (IControlStyleMP4?)((CGameControlFrameInventoryManager)this).LegacyStyle;
		set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionMP4? Motion
	{
		get => (IMotionMP4?)((CGameControlFrameInventoryManager)this).Motion;
		set => ((CGameControlFrameInventoryManager)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		// Each read builds a new ScopedNodeList around the GetObjectLinkInterfaceReferences method
		// group, so two reads give two list objects. A null backing list gives null, not an empty
		// list.
		get => ((CGameControlFrameInventoryManager)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(
				((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences,
				original: true,
				propertyName: nameof(ObjectLink))
			: null;
		// Null clears the backing list. Any other value replaces it with a new NodeRefList built
		// from the converted nodes, rather than editing the existing list.
		set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
	}
}
