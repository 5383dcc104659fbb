/*
 * Gives TM10-typed access to a CGameControlGrid: its creation script, legacy style, motion and
 * object links. Getters cast this to CGameControlGrid and then cast each stored node to its TM10
 * interface. Setters store only real node instances, so an object that merely implements the
 * interface is refused.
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

public interface IGameControlGridTM10
{
	public IMwCmdBlockMainTM10? CreateScript
	{
		get => (IMwCmdBlockMainTM10?)((CGameControlGrid)this).CreateScript;
		// For example, assigning an IMwCmdBlockMainTM10 that is not a CMwCmdBlockMain throws
		// ArgumentException naming value, and CreateScript keeps its old node.
		set => ((CGameControlGrid)this).CreateScript = value is CMwCmdBlockMain node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTM10? LegacyStyle
	{
		get => (IControlStyleTM10?)((CGameControlGrid)this).LegacyStyle;
		set => ((CGameControlGrid)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTM10? Motion
	{
		get => (IMotionTM10?)((CGameControlGrid)this).Motion;
		set => ((CGameControlGrid)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
	{
		// The wrapper is created on every read rather than cached, and it is returned only while
		// the backing ObjectLink list is not null.
		get => ((CGameControlGrid)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(
				((CGameControlGrid)this).GetObjectLinkInterfaceReferences,
				original: true,
				propertyName: nameof(ObjectLink))
			: null;
		// Setting null clears the links; otherwise the elements are converted back to
		// CSceneObjectLink nodes and the whole backing list is replaced.
		set => ((CGameControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value));
	}
}
