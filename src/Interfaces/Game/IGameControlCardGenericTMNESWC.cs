/*
 * Exposes the script, layout, style, motion and object links of a CGameControlCardGeneric as
 * interfaces for one game version. Each default member casts the implementing object to that
 * class, which is the only implementer that avoids an InvalidCastException. Values flow through
 * unchanged in both directions. Getters widen stored nodes to the version interface, and setters
 * narrow them back to concrete engine nodes.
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

public interface IGameControlCardGenericTMNESWC
{
	IMwCmdBlockMainTMNESWC CreateScript
	{
		// A null script reads back as null. A stored node lacking IMwCmdBlockMainTMNESWC throws
		// InvalidCastException.
		get => (IMwCmdBlockMainTMNESWC)((CGameControlCardGeneric)this).CreateScript;
		set => ((CGameControlCardGeneric)this).CreateScript = value switch
		{
			null => null,
			CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IControlLayoutTMNESWC Layout
	{
		get => (IControlLayoutTMNESWC)((CGameControlCardGeneric)this).Layout;
		set => ((CGameControlCardGeneric)this).Layout = value switch
		{
			null => null,
			CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IControlStyleTMNESWC LegacyStyle
	{
		get => (IControlStyleTMNESWC)((CGameControlCardGeneric)this).LegacyStyle;
		set => ((CGameControlCardGeneric)this).LegacyStyle = value switch
		{
			null => null,
			CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IMotionTMNESWC Motion
	{
		get => (IMotionTMNESWC)((CGameControlCardGeneric)this).Motion;
		// The switch turns an interface value into the concrete CMotion the card stores.
		// Implementations of IMotionTMNESWC that are not CMotion throw ArgumentException.
		set => ((CGameControlCardGeneric)this).Motion = value switch
		{
			null => null,
			CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		get => ((CGameControlCardGeneric)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardGeneric)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
		// Converts the interface items back to CSceneObjectLink nodes and stores them in a new
		// NodeRefList. A null value clears the list.
		set => ((CGameControlCardGeneric)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}
}
