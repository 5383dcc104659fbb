/*
 * Maps a CControlGrid's creation script, layout, legacy style, motion and object links onto
 * interface types. Each accessor first casts this to CControlGrid, so any other implementer fails
 * with InvalidCastException. Reads cast the stored node to the interface. Writes accept null to
 * clear, and otherwise require the concrete node class behind the interface.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridTMF
{
    /// <summary>
    /// Only a CMwCmdBlockMain instance can be stored here. Any other implementation of the
    /// interface throws ArgumentException.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTMF? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMF?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// Reading returns null when no style is set. A stored style that lacks IControlStyleTMF makes
    /// the cast throw instead.
    /// </summary>
    public IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public Motion.IMotionTMF? Motion { get => (Motion.IMotionTMF?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        // The null check on the backing list comes first, so an unset list reads as null, not as
        // an empty wrapper.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // NodeInterfaceReferences.ToNodes converts the interface items with original set to false,
        // and the result wraps a new NodeRefList that replaces the old one.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(value, original: false));
    }
}
