/*
 * Exposes a CControlGrid's creation script, layout, legacy style, motion and object links as
 * interface types. Every member casts this to CControlGrid and forwards to its property, so
 * another implementer hits InvalidCastException. Node getters pass null through and cast anything
 * else. Node setters clear on null and require the concrete class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridVSK5
{
    /// <summary>
    /// A value that is not a CMwCmdBlockMain is rejected with ArgumentException. Null clears the
    /// script.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainVSK5? CreateScript { get => (MwFoundations.IMwCmdBlockMainVSK5?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// Null clears the style, and any other value must be a CControlStyle. On read, a stored style
    /// without IControlStyleVSK5 throws InvalidCastException.
    /// </summary>
    public IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public Motion.IMotionVSK5? Motion { get => (Motion.IMotionVSK5?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        // Null is returned only while the backing list is null. Each other read builds a fresh
        // ScopedNodeList.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // The setter replaces the backing list with a new NodeRefList built by ToNodes from the
        // given items, and null clears it.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(value, original: false));
    }
}
