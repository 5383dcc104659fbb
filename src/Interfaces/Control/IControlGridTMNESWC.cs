/*
 * Wraps a CControlGrid node in interface-typed accessors for its creation script, layout, legacy
 * style, motion and object links. Because every accessor casts this to CControlGrid, only that
 * class can rely on these default bodies. Single-node properties cast on read and unwrap on write.
 * The object link list is rebuilt as a new wrapper on read and replaced wholesale on write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridTMNESWC
{
    /// <summary>
    /// The as-cast in the setter returns null for a non-CMwCmdBlockMain value, which the
    /// null-coalescing throw turns into an ArgumentException.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMNESWC?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// The same null-clears and concrete-type-required rule applies, here with CControlStyle.
    /// </summary>
    public IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public Motion.IMotionTMNESWC? Motion { get => (Motion.IMotionTMNESWC?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Each read constructs a new ScopedNodeList, so holding one read and re-reading does not
        // give the same instance.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Passing null sets the backing list to null. Any other list is converted item by item
        // into a new NodeRefList.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(value, original: false));
    }
}
