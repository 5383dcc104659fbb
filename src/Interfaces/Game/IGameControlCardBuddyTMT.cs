/*
 * Presents a CGameControlCardBuddy through TMT-versioned interfaces for Layout, LegacyStyle,
 * Motion and ObjectLink. Default members cast this to the node class and go straight to its
 * properties. Getters cast outward to the TMT interfaces, and setters convert inward to concrete
 * nodes, throwing ArgumentException for foreign objects.
 */
namespace GBX.NET.Interfaces.Game;

using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

public interface IGameControlCardBuddyTMT
{
	/// <summary>
	/// Null clears the layout. A non-null value that is not a CControlLayout throws
	/// ArgumentException naming value.
	/// </summary>
	IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CGameControlCardBuddy)this).Layout; set => ((CGameControlCardBuddy)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CGameControlCardBuddy)this).LegacyStyle; set => ((CGameControlCardBuddy)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IMotionTMT? Motion { get => (IMotionTMT?)((CGameControlCardBuddy)this).Motion; set => ((CGameControlCardBuddy)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get
	{
		// Returns null for a null list. Otherwise it returns a new ScopedNodeList wrapper on each
		// call, built from GetObjectLinkInterfaceReferences with original set to true.
		return ((CGameControlCardBuddy)this).ObjectLink switch
		{
			null => null,
			_ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
		};
	}
	// Items are converted by NodeInterfaceReferences.ToNodes into CSceneObjectLink nodes, and a
	// new collection replaces the node's ObjectLink.
	set => ((CGameControlCardBuddy)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
	}
}
