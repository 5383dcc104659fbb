/*
 * Adapts a CGameControlCardCtnArticle to TMPU-versioned interfaces for CreateScript, Layout,
 * LegacyStyle, Motion and ObjectLink. Every default member casts this to
 * CGameControlCardCtnArticle and forwards to its property. Values are cast to TMPU interfaces on
 * read and unwrapped to concrete nodes on write. Non-null writes of foreign objects throw
 * ArgumentException.
 */
namespace GBX.NET.Interfaces.Game;

using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

public interface IGameControlCardCtnArticleTMPU
{
	/// <summary>
	/// Example: assigning null clears CreateScript, and an IMwCmdBlockMainTMPU that is not a
	/// CMwCmdBlockMain throws ArgumentException naming value.
	/// </summary>
	IMwCmdBlockMainTMPU? CreateScript { get => (IMwCmdBlockMainTMPU?)((CGameControlCardCtnArticle)this).CreateScript; set => ((CGameControlCardCtnArticle)this).CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CGameControlCardCtnArticle)this).Layout; set => ((CGameControlCardCtnArticle)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CGameControlCardCtnArticle)this).LegacyStyle; set => ((CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	/// <summary>
	/// The setter keeps the node's Motion either null or a CMotion.
	/// </summary>
	IMotionTMPU? Motion { get => (IMotionTMPU?)((CGameControlCardCtnArticle)this).Motion; set => ((CGameControlCardCtnArticle)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get
	{
		// Each read creates a fresh ScopedNodeList wrapper, or returns null when the node's list
		// is null.
		return ((CGameControlCardCtnArticle)this).ObjectLink switch
		{
			null => null,
			_ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
		};
	}
	// Null is stored as null. Otherwise NodeInterfaceReferences.ToNodes converts the items to
	// CSceneObjectLink nodes, and a new collection replaces ObjectLink.
	set => ((CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value));
	}
}
