/*
 * Adapts a CControlFrame to VSK5-specific interfaces for its create script, layout, legacy style,
 * motion and object links. Each member casts this to CControlFrame and reads or writes the
 * property of the same name on the frame. For example, setting Motion to an IMotionVSK5 that is a
 * CMotion stores that node. Setting Motion to one that is not a CMotion throws ArgumentException,
 * and setting it to null clears it.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Getters cast the stored node to its VSK5 interface and throw InvalidCastException if it does not
/// match. ObjectLink returns null or a new ScopedNodeList, and assigning to it replaces the frame's
/// list with a new NodeRefList.
/// </summary>
public interface IControlFrameVSK5
{
	/// <summary>
	/// CreateScript chunk (0x17001003)
	/// </summary>
	MwFoundations.IMwCmdBlockMainVSK5? CreateScript { get => (MwFoundations.IMwCmdBlockMainVSK5?)((GBX.NET.Engines.Control.CControlFrame)this).CreateScript; set => ((GBX.NET.Engines.Control.CControlFrame)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Layout chunk (0x17001004)
	/// </summary>
	IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((GBX.NET.Engines.Control.CControlFrame)this).Layout; set => ((GBX.NET.Engines.Control.CControlFrame)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// LegacyStyle chunk (0x17001005)
	/// </summary>
	IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Motion chunk (0x17001006)
	/// </summary>
	Motion.IMotionVSK5? Motion { get => (Motion.IMotionVSK5?)((GBX.NET.Engines.Control.CControlFrame)this).Motion; set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// ObjectLink chunk (0x17001007)
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink"); set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(value)); }
}
