/*
 * Exposes the creation script, layout, legacy style, motion and object links of a CControlGrid
 * through interface types. Every member starts by casting this to CControlGrid, so the bodies
 * serve only that class. Node reads are cast to the interface, and node writes require the
 * concrete class. The object link list is wrapped anew on each read and replaced on each write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridTMSX
{
    /// <summary>
    /// A null value clears the script. Any non-null value other than a CMwCmdBlockMain throws
    /// ArgumentException, and the property is left unchanged.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTMSX? CreateScript { get => (MwFoundations.IMwCmdBlockMainTMSX?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// The getter's explicit cast throws InvalidCastException if the stored layout does not
    /// implement IControlLayoutTMSX. A null layout reads as null.
    /// </summary>
    public IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public Motion.IMotionTMSX? Motion { get => (Motion.IMotionTMSX?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        // The backing list is tested for null first, so an unset list reads as null, and any other
        // state yields a new ScopedNodeList.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Assignment swaps in a new NodeRefList built by ToNodes instead of modifying the existing
        // backing list.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(value, original: false));
    }
}
