/*
 * Exposes a CGameControlCardCtnArticle through TM10-versioned interfaces for CreateScript, Layout,
 * LegacyStyle, Motion and ObjectLink. Each default member casts this to CGameControlCardCtnArticle
 * and reads or writes the matching property. Reads cast stored nodes to the TM10 interfaces, and
 * writes require the concrete node classes or null. An implementer of another class throws
 * InvalidCastException on any access.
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

public interface IGameControlCardCtnArticleTM10
{
	/// <summary>
	/// Example: assigning a CMwCmdBlockMain stores it, assigning null clears the script, and
	/// assigning any other IMwCmdBlockMainTM10 throws ArgumentException.
	/// </summary>
	IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CGameControlCardCtnArticle)this).CreateScript; set => ((CGameControlCardCtnArticle)this).CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CGameControlCardCtnArticle)this).Layout; set => ((CGameControlCardCtnArticle)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CGameControlCardCtnArticle)this).LegacyStyle; set => ((CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	/// <summary>
	/// The getter's explicit cast throws InvalidCastException if the stored CMotion does not
	/// implement IMotionTM10.
	/// </summary>
	IMotionTM10? Motion { get => (IMotionTM10?)((CGameControlCardCtnArticle)this).Motion; set => ((CGameControlCardCtnArticle)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get
	{
		// Null stays null. A non-null list is wrapped afresh in a ScopedNodeList on every read.
		return ((CGameControlCardCtnArticle)this).ObjectLink switch
		{
			null => null,
			_ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
		};
	}
	// Setting null clears ObjectLink. Other values become CSceneObjectLink nodes through
	// NodeInterfaceReferences.ToNodes inside a new collection.
	set => ((CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
	}
}
