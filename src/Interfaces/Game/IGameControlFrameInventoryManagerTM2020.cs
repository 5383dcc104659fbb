/*
 * Gives TM2020-typed access to the layout, legacy style and motion of a
 * CGameControlFrameInventoryManager. Getters cast the stored nodes up to the interfaces, and
 * setters accept only the concrete node classes or null.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryManagerTM2020
{
	public IControlLayoutTM2020? Layout
	{
		// The explicit cast is checked at runtime: a stored CControlLayout that does not implement
		// IControlLayoutTM2020 throws InvalidCastException, while null passes through unchanged.
		get => (IControlLayoutTM2020?)((CGameControlFrameInventoryManager)this).Layout;
		set => ((CGameControlFrameInventoryManager)this).Layout = value is CControlLayout node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTM2020? LegacyStyle
	{
		get => (IControlStyleTM2020?)((CGameControlFrameInventoryManager)this).LegacyStyle;
		set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTM2020? Motion
	{
		get => (IMotionTM2020?)((CGameControlFrameInventoryManager)this).Motion;
		set => ((CGameControlFrameInventoryManager)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
