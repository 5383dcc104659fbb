/*
 * Presents a CControlOverlay through TMPU-typed properties by casting this in every default
 * member. Getters cast stored nodes to TMPU interfaces, and setters cast values back to engine
 * classes. Null flows through, and mismatches throw InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlOverlayTMPU
{
    /// <summary>
    /// The setter needs a CControlLayout; null clears the layout.
    /// </summary>
    IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = (CControlLayout?)value; }
    IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMPU? Motion { get => (IMotionTMPU?)((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Returns a fresh ScopedNodeList on each read unless the list is null. A non-null assignment
    /// replaces the list with nodes from ToNodes(false).
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CControlOverlay)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlOverlay)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(false)); }
}
