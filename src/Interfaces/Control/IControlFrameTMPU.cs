/*
 * Forwards five CControlFrame node properties through TMPU-specific interface types, so callers
 * can work with the frame without touching the engine classes. Every member starts by casting this
 * to CControlFrame, so only that class can use these defaults. Getters cast the stored node to the
 * matching TMPU interface. Setters accept null, or a value whose runtime type is the engine node
 * class, and throw ArgumentException for anything else.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Every ObjectLink read builds a new ScopedNodeList around the frame's
/// GetObjectLinkInterfaceReferences, unless the frame's list is null. Writing null clears the list.
/// Any other write stores a new NodeRefList produced by NodeInterfaceReferences.ToNodes.
/// </summary>
public interface IControlFrameTMPU
{
	/// <summary>
	/// CreateScript chunk (0x17001003)
	/// </summary>
	MwFoundations.IMwCmdBlockMainTMPU? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMPU?)((GBX.NET.Engines.Control.CControlFrame)this).CreateScript; set => ((GBX.NET.Engines.Control.CControlFrame)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Layout chunk (0x17001004)
	/// </summary>
	IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((GBX.NET.Engines.Control.CControlFrame)this).Layout; set => ((GBX.NET.Engines.Control.CControlFrame)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// LegacyStyle chunk (0x17001005)
	/// </summary>
	IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Motion chunk (0x17001006)
	/// </summary>
	Motion.IMotionTMPU? Motion { get => (Motion.IMotionTMPU?)((GBX.NET.Engines.Control.CControlFrame)this).Motion; set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// ObjectLink chunk (0x17001007)
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkTMPU>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink"); set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(value)); }
}
