/*
 * Presents the layout, style and motion of a CGameControlCardGeneric through interfaces for one
 * game version. Unlike the other versions, it has no object-link member. Getters cast the stored
 * node to the version interface. Setters accept only null or the concrete engine node.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardGenericTM2020
{
	IControlLayoutTM2020 Layout
	{
		get => (IControlLayoutTM2020)((CGameControlCardGeneric)this).Layout;
		set => ((CGameControlCardGeneric)this).Layout = value switch
		{
			null => null,
			CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IControlStyleTM2020 LegacyStyle
	{
		get => (IControlStyleTM2020)((CGameControlCardGeneric)this).LegacyStyle;
		set => ((CGameControlCardGeneric)this).LegacyStyle = value switch
		{
			null => null,
			CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IMotionTM2020 Motion
	{
		// Throws InvalidCastException if the stored motion node does not implement IMotionTM2020.
		// Null reads back as null.
		get => (IMotionTM2020)((CGameControlCardGeneric)this).Motion;
		set => ((CGameControlCardGeneric)this).Motion = value switch
		{
			null => null,
			CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
