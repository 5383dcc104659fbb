/*
 * Lets a CControlGrid node be handled through interface types for its creation script, layout,
 * legacy style, motion and object links. Each accessor casts this to CControlGrid, so these
 * defaults throw InvalidCastException for other implementers. Reads cast stored nodes to the
 * interface. Writes clear on null and otherwise demand the concrete node class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridTMU
{
    /// <summary>
    /// A non-null script must be a CMwCmdBlockMain instance. Otherwise ArgumentException is thrown
    /// before assignment.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTMU? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMU?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// Only CMotion instances are accepted on write. On read, a stored motion lacking IMotionTMU
    /// makes the cast throw.
    /// </summary>
    public Motion.IMotionTMU? Motion { get => (Motion.IMotionTMU?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        // Every read creates a separate ScopedNodeList over GetObjectLinkInterfaceReferences, so
        // reading twice gives two different objects.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Null clears the backing list. Otherwise the given items are converted with original set
        // to false into a new NodeRefList that replaces the old list.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(value, original: false));
    }
}
