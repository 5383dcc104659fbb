/*
 * Gives TMSX-typed access to a CGameControlGrid node, declared as a partial interface. Getters
 * cast this to the grid class and cast each stored node up to its TMSX interface. Setters require
 * the concrete node class or null, and ObjectLink converts between interface lists and node lists.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Interfaces.Game;

public partial interface IGameControlGridTMSX
{
	public IMwCmdBlockMainTMSX? CreateScript
	{
		get => (IMwCmdBlockMainTMSX?)((CGameControlGrid)this).CreateScript;
		set => ((CGameControlGrid)this).CreateScript = value is CMwCmdBlockMain node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMSX? LegacyStyle
	{
		get => (IControlStyleTMSX?)((CGameControlGrid)this).LegacyStyle;
		// Only a CControlStyle or null gets past the checks; any other IControlStyleTMSX throws
		// ArgumentException and leaves the property as it was.
		set => ((CGameControlGrid)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTMSX? Motion
	{
		// The null-aware cast keeps a missing motion as null; a present node must implement
		// IMotionTMSX, or the cast fails.
		get => (IMotionTMSX?)((CGameControlGrid)this).Motion;
		set => ((CGameControlGrid)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink
	{
		// Every access makes a new ScopedNodeList, so compare the contents rather than the list
		// references.
		get => ((CGameControlGrid)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(
				((CGameControlGrid)this).GetObjectLinkInterfaceReferences,
				original: true,
				propertyName: nameof(ObjectLink))
			: null;
		set => ((CGameControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value));
	}
}
