/*
 * Presents a CControlGrid node through interface types for its creation script, layout, legacy
 * style, motion and object links. Every member casts this to CControlGrid and forwards to the
 * matching property, so these bodies work only when the implementer is that class. Getters cast
 * the stored node to the interface, and setters turn the interface back into the concrete node.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridTM10
{
    /// <summary>
    /// A null value clears the script. A non-null value that is not a CMwCmdBlockMain throws
    /// ArgumentException before anything is stored.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTM10? CreateScript { get => (MwFoundations.IMwCmdBlockMainTM10?)((CControlGrid)this).CreateScript; set => ((CControlGrid)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// The getter's explicit cast throws InvalidCastException if the stored layout does not
    /// implement IControlLayoutTM10.
    /// </summary>
    public IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public Motion.IMotionTM10? Motion { get => (Motion.IMotionTM10?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // A fresh ScopedNodeList is created over GetObjectLinkInterfaceReferences on every read,
        // so two reads give distinct list objects.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTM10>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Assignment replaces the backing list with a new NodeRefList built from the given items,
        // rather than editing the current list.
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTM10>(value, original: false));
    }
}
