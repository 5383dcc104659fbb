/*
 * Lets a CControlTimeLine node be used through game-specific views. Each interface's default
 * members cast the instance to CControlTimeLine and read or write its Layout, LegacyStyle and
 * Motion; the MP4 view also covers its ObjectLink list. Getters narrow the stored node to the
 * view's interface type, and setters accept only GBX.NET node classes. The views keep no state of
 * their own and work directly on the node's properties.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlTimeLineMP4 {
    /// <summary>
    /// The setter passes null straight through. Any other value must derive from CControlLayout, so
    /// an IControlLayoutMP4 implemented by some other class raises ArgumentException for value
    /// instead of being stored.
    /// </summary>
    IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlTimeLine)this).Layout; set => ((CControlTimeLine)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlTimeLine)this).LegacyStyle; set => ((CControlTimeLine)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP4? Motion { get => (IMotionMP4?)((CControlTimeLine)this).Motion; set => ((CControlTimeLine)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink {
        // Returns null when the node has no list. Otherwise every read builds a fresh
        // ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads never return the same
        // object.
        get => ((CControlTimeLine)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>());
    }
}

/// <summary>
/// Offers only the three single-node members and has no ObjectLink view.
/// </summary>
public interface IControlTimeLineTM2020 {
    IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlTimeLine)this).Layout; set => ((CControlTimeLine)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlTimeLine)this).LegacyStyle; set => ((CControlTimeLine)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlTimeLine)this).Motion; set => ((CControlTimeLine)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
