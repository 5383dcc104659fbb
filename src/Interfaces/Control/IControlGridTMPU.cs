/*
 * Gives a CControlGrid node interface-typed access to its creation script, layout, legacy style,
 * motion and object links. All members cast this to CControlGrid and delegate to its properties,
 * so another implementer gets InvalidCastException. Getters pass null through and cast anything
 * else. Setters reject values that are not the expected concrete node class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridTMPU
{
    /// <summary>
    /// Null clears the script. A value that implements the interface without being a
    /// CMwCmdBlockMain is rejected with ArgumentException.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTMPU? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMPU?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// Setting a motion requires a CMotion instance. The getter's cast throws if the stored motion
    /// does not implement IMotionTMPU.
    /// </summary>
    public Motion.IMotionTMPU? Motion { get => (Motion.IMotionTMPU?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        // Returns null while the backing list is null. Otherwise a newly built ScopedNodeList is
        // returned on every access.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // The setter discards the current list and stores a new NodeRefList built by ToNodes from
        // the given items.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(value, original: false));
    }
}
