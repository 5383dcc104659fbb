/*
 * Lets a CGameControlCardGeneric be used through interfaces for one game version, covering layout,
 * style, motion and object links but not a creation script. Every member casts the implementing
 * object to that class and reads or writes its properties. Setters reject any implementation that
 * is not the concrete engine node.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardGenericTMT
{
	IControlLayoutTMT Layout
	{
		get => (IControlLayoutTMT)((CGameControlCardGeneric)this).Layout;
		// Null clears the layout, and a CControlLayout is stored as is. Any other
		// IControlLayoutTMT throws ArgumentException.
		set => ((CGameControlCardGeneric)this).Layout = value switch
		{
			null => null,
			CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IControlStyleTMT LegacyStyle
	{
		get => (IControlStyleTMT)((CGameControlCardGeneric)this).LegacyStyle;
		set => ((CGameControlCardGeneric)this).LegacyStyle = value switch
		{
			null => null,
			CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IMotionTMT Motion
	{
		get => (IMotionTMT)((CGameControlCardGeneric)this).Motion;
		set => ((CGameControlCardGeneric)this).Motion = value switch
		{
			null => null,
			CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		// Returns null when the card has no object-link list. Otherwise each read returns a new
		// ScopedNodeList backed by GetObjectLinkInterfaceReferences.
		get => ((CGameControlCardGeneric)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardGeneric)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ((CGameControlCardGeneric)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}
}
