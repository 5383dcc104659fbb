/*
 * Gives TMNESWC-typed access to a CGameControlGrid node. Each property reads or writes the
 * matching node on the concrete class, casting up to the TMNESWC interface on read and requiring
 * the concrete node type, or null, on write. ObjectLink is exposed as a read-only list of link
 * interfaces.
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

public interface IGameControlGridTMNESWC
{
	public IMwCmdBlockMainTMNESWC? CreateScript
	{
		// The cast of this succeeds only when the instance is a CGameControlGrid; any other class
		// implementing this interface gets InvalidCastException here.
		get => (IMwCmdBlockMainTMNESWC?)((CGameControlGrid)this).CreateScript;
		set => ((CGameControlGrid)this).CreateScript = value is CMwCmdBlockMain node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMNESWC? LegacyStyle
	{
		get => (IControlStyleTMNESWC?)((CGameControlGrid)this).LegacyStyle;
		// Null is the only non-node value accepted, and assigning it clears the stored style.
		set => ((CGameControlGrid)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTMNESWC? Motion
	{
		get => (IMotionTMNESWC?)((CGameControlGrid)this).Motion;
		set => ((CGameControlGrid)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink
	{
		// Returns null while no link list exists; otherwise returns a new ScopedNodeList over the
		// grid's link references on each access.
		get => ((CGameControlGrid)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(
				((CGameControlGrid)this).GetObjectLinkInterfaceReferences,
				original: true,
				propertyName: nameof(ObjectLink))
			: null;
		set => ((CGameControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value));
	}
}
