/*
 * Maps the node properties of a CControlFrame onto TMNESWC interface types by casting this to
 * CControlFrame in every accessor and passing reads and writes through to the frame. For example,
 * assigning null to Layout sets the frame's Layout to null. Assigning an IControlLayoutTMNESWC
 * that is not a CControlLayout throws ArgumentException and leaves the frame unchanged. A stored
 * node that lacks the TMNESWC interface makes the getter throw InvalidCastException.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// The object-link list is never exposed directly: reads return null or a fresh ScopedNodeList
/// flagged original over GetObjectLinkInterfaceReferences, and writes replace the frame's list with
/// a NodeRefList made from the given items.
/// </summary>
public interface IControlFrameTMNESWC
{
	/// <summary>
	/// CreateScript chunk (0x17001003)
	/// </summary>
	MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMNESWC?)((GBX.NET.Engines.Control.CControlFrame)this).CreateScript; set => ((GBX.NET.Engines.Control.CControlFrame)this).CreateScript = value is null ? null : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Layout chunk (0x17001004)
	/// </summary>
	IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((GBX.NET.Engines.Control.CControlFrame)this).Layout; set => ((GBX.NET.Engines.Control.CControlFrame)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// LegacyStyle chunk (0x17001005)
	/// </summary>
	IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Motion chunk (0x17001006)
	/// </summary>
	Motion.IMotionTMNESWC? Motion { get => (Motion.IMotionTMNESWC?)((GBX.NET.Engines.Control.CControlFrame)this).Motion; set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// ObjectLink chunk (0x17001007)
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink"); set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(value)); }
}
