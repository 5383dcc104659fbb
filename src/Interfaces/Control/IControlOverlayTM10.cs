/*
 * Exposes a CControlOverlay through TM10 interfaces by casting this in each default member. Reads
 * cast the stored node to the TM10 interface and writes cast back to the engine class. Null passes
 * through, but the wrong type throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlOverlayTM10
{
    /// <summary>
    /// A stored layout that does not implement IControlLayoutTM10 throws on read.
    /// </summary>
    IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CControlOverlay)this).Layout; set => ((CControlOverlay)this).Layout = (CControlLayout?)value; }
    IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CControlOverlay)this).LegacyStyle; set => ((CControlOverlay)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTM10? Motion { get => (IMotionTM10?)((CControlOverlay)this).Motion; set => ((CControlOverlay)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Null list reads as null; otherwise each read creates a new ScopedNodeList, and writes
    /// rebuild through ToNodes(false).
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CControlOverlay)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlOverlay)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlOverlay)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false)); }
}
