/*
 * Exposes a CControlGrid's legacy style, motion and object links through interface types. Each
 * member casts this to CControlGrid, so the default bodies throw InvalidCastException for any
 * other implementer.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlGridMP3
{
    /// <summary>
    /// Setting null clears the style; any other value must be a CControlStyle instance, or an
    /// ArgumentException is thrown.
    /// </summary>
    public IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public Motion.IMotionMP3? Motion { get => (Motion.IMotionMP3?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    public IReadOnlyList<Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // A new list wrapper is built on each read, and null is returned only while the backing
        // list is null.
        get => ((CControlGrid)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(((CControlGrid)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(value, original: false));
    }
}
