/*
 * Forwards the TM10 interface view of a CControlText to the concrete node's properties, with casts
 * on read and concrete-type checks on write.
 */
namespace GBX.NET.Interfaces.Control;

public partial interface IControlTextTM10
{
    /// <summary>
    /// The layout is stored only if it is a CControlLayout; null clears it and other layout
    /// implementations throw.
    /// </summary>
    public GBX.NET.Interfaces.Control.IControlLayoutTM10 Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTM10)(object)((GBX.NET.Engines.Control.CControlText)(object)this).Layout; set { var vthis = (GBX.NET.Engines.Control.CControlText)(object)this; switch (value) { case null: vthis.Layout = null; break; case GBX.NET.Engines.Control.CControlLayout node10___: vthis.Layout = node10___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// LegacyStyle and Layout accept different concrete classes, CControlStyle and CControlLayout,
    /// although both are exposed under TM10 interface types.
    /// </summary>
    public GBX.NET.Interfaces.Control.IControlStyleTM10 LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTM10)(object)((GBX.NET.Engines.Control.CControlText)(object)this).LegacyStyle; set { var vthis = (GBX.NET.Engines.Control.CControlText)(object)this; switch (value) { case null: vthis.LegacyStyle = null; break; case GBX.NET.Engines.Control.CControlStyle node10___: vthis.LegacyStyle = node10___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public GBX.NET.Interfaces.Motion.IMotionTM10 Motion { get => (GBX.NET.Interfaces.Motion.IMotionTM10)(object)((GBX.NET.Engines.Control.CControlText)(object)this).Motion; set { var vthis = (GBX.NET.Engines.Control.CControlText)(object)this; switch (value) { case null: vthis.Motion = null; break; case GBX.NET.Engines.Motion.CMotion node20___: vthis.Motion = node20___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// Each read builds a new ScopedNodeList over the GetObjectLinkInterfaceReferences method, so
    /// two reads give different wrapper objects, and a null backing list reads as null. Writing
    /// converts the supplied interfaces to CSceneObjectLink nodes through
    /// NodeInterfaceReferences.ToNodes and replaces the backing list with a new NodeRefList, or
    /// with null.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10> ObjectLink { get => ((GBX.NET.Engines.Control.CControlText)(object)this).ObjectLink == null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((GBX.NET.Engines.Control.CControlText)(object)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((GBX.NET.Engines.Control.CControlText)(object)this).ObjectLink = value == null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value)); }
}
