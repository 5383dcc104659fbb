/*
 * Gives TMPU-typed access to the script, style, motion and object links of a CGameControlGrid.
 * Reads cast stored nodes to TMPU interfaces; writes check that the value is the engine node class
 * before assigning. Anything else that is not null raises ArgumentException.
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

public interface IGameControlGridTMPU
{
	public IMwCmdBlockMainTMPU? CreateScript
	{
		get => (IMwCmdBlockMainTMPU?)((CGameControlGrid)this).CreateScript;
		// A CMwCmdBlockMain is stored directly, null clears the script, and a foreign
		// IMwCmdBlockMainTMPU implementation throws ArgumentException.
		set => ((CGameControlGrid)this).CreateScript = value is CMwCmdBlockMain node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMPU? LegacyStyle
	{
		get => (IControlStyleTMPU?)((CGameControlGrid)this).LegacyStyle;
		set => ((CGameControlGrid)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTMPU? Motion
	{
		// If the stored CMotion does not implement IMotionTMPU, this cast throws
		// InvalidCastException instead of returning null.
		get => (IMotionTMPU?)((CGameControlGrid)this).Motion;
		set => ((CGameControlGrid)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink
	{
		get => ((CGameControlGrid)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(
				((CGameControlGrid)this).GetObjectLinkInterfaceReferences,
				original: true,
				propertyName: nameof(ObjectLink))
			: null;
		// Assignment swaps in a new NodeRefList built from the converted items. Later changes to
		// the list that was passed in are not made through this property.
		set => ((CGameControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value));
	}
}
