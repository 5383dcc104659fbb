/*
 * Gives a CControlFrame a TMF-typed face over five of its node properties: script, layout, style,
 * motion and object links. Each default member casts this to CControlFrame, so calling it on any
 * other implementer throws InvalidCastException. Reads cast the stored node to the TMF interface,
 * which also throws if that node does not implement it. Writes go the other way: null clears the
 * field, a value of the concrete node type is stored as is, and anything else throws
 * ArgumentException naming value.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// ObjectLink works differently from the others. A read returns null when the frame holds no list,
/// and otherwise a new ScopedNodeList built from GetObjectLinkInterfaceReferences. A write converts
/// the given items with NodeInterfaceReferences.ToNodes into a new NodeRefList.
/// </summary>
public interface IControlFrameTMF
{
	/// <summary>
	/// CreateScript chunk (0x17001003)
	/// </summary>
	MwFoundations.IMwCmdBlockMainTMF? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMF?)((GBX.NET.Engines.Control.CControlFrame)this).CreateScript; set => ((GBX.NET.Engines.Control.CControlFrame)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Layout chunk (0x17001004)
	/// </summary>
	IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((GBX.NET.Engines.Control.CControlFrame)this).Layout; set => ((GBX.NET.Engines.Control.CControlFrame)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// LegacyStyle chunk (0x17001005)
	/// </summary>
	IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Motion chunk (0x17001006)
	/// </summary>
	Motion.IMotionTMF? Motion { get => (Motion.IMotionTMF?)((GBX.NET.Engines.Control.CControlFrame)this).Motion; set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// ObjectLink chunk (0x17001007)
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkTMF>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink"); set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(value)); }
}
