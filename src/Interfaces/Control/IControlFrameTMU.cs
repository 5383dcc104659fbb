/*
 * Presents a CControlFrame as a TMU frame by passing each of its five node properties through
 * casts between engine node classes and TMU interfaces. Because every member first casts this to
 * CControlFrame, the interface only works on that class. Reading a node that does not implement
 * the TMU interface throws InvalidCastException. Writing a value that is not the expected engine
 * class throws ArgumentException; writing null simply clears the property.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// ObjectLink never hands out the stored list itself. A read gives null or a fresh ScopedNodeList
/// over GetObjectLinkInterfaceReferences, and a write stores a NodeRefList made by
/// NodeInterfaceReferences.ToNodes.
/// </summary>
public interface IControlFrameTMU
{
	/// <summary>
	/// CreateScript chunk (0x17001003)
	/// </summary>
	MwFoundations.IMwCmdBlockMainTMU? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMU?)((GBX.NET.Engines.Control.CControlFrame)this).CreateScript; set => ((GBX.NET.Engines.Control.CControlFrame)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Layout chunk (0x17001004)
	/// </summary>
	IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((GBX.NET.Engines.Control.CControlFrame)this).Layout; set => ((GBX.NET.Engines.Control.CControlFrame)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// LegacyStyle chunk (0x17001005)
	/// </summary>
	IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Motion chunk (0x17001006)
	/// </summary>
	Motion.IMotionTMU? Motion { get => (Motion.IMotionTMU?)((GBX.NET.Engines.Control.CControlFrame)this).Motion; set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// ObjectLink chunk (0x17001007)
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink"); set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(value)); }
}
