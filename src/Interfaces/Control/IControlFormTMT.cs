/*
 * Presents a CControlForm's layout, style, motion and object links as TMT interface types. Each
 * member forwards to the CControlForm property of the same name after casting this.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlFormTMT
{
    /// <summary>
    /// The stored layout must implement IControlLayoutTMT for a read to succeed, and an assigned
    /// value must be a CControlLayout. Otherwise the cast throws.
    /// </summary>
    IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CControlForm)this).Layout; set => ((CControlForm)this).Layout = (CControlLayout?)value; }
    IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CControlForm)this).LegacyStyle; set => ((CControlForm)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMT? Motion { get => (IMotionTMT?)((CControlForm)this).Motion; set => ((CControlForm)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Null maps to null. Any other assigned list goes through NodeInterfaceReferences.ToNodes, and
    /// its result fills a newly constructed collection.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CControlForm)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlForm)this).GetObjectLinkInterfaceReferences, false, nameof(ObjectLink)) : null; set => ((CControlForm)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value)) : null; }
}
