/*
 * Exposes the layout, style, motion and object links of a CControlForm as MP4 interface types.
 * Every member casts this to CControlForm, so any other implementer throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlFormMP4
{
    /// <summary>
    /// Both directions use explicit casts. A stored CControlLayout that does not implement
    /// IControlLayoutMP4 throws on read. A value that is not a CControlLayout throws on write. Null
    /// passes through unchanged.
    /// </summary>
    IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlForm)this).Layout; set => ((CControlForm)this).Layout = (CControlLayout?)value; }
    IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlForm)this).LegacyStyle; set => ((CControlForm)this).LegacyStyle = (CControlStyle?)value; }
    IMotionMP4? Motion { get => (IMotionMP4?)((CControlForm)this).Motion; set => ((CControlForm)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Each read builds a new ScopedNodeList over GetObjectLinkInterfaceReferences. Writing null
    /// clears the underlying list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CControlForm)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlForm)this).GetObjectLinkInterfaceReferences, false, nameof(ObjectLink)) : null; set => ((CControlForm)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value)) : null; }
}
