/*
 * Presents a slider's layout, style, motion and object links as TMF interface types, forwarding
 * each get and set to the CControlSlider that the instance must be.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlSliderTMF
{
    new IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CControlSlider)this).Layout; set => ((CControlSlider)this).Layout = (CControlLayout?)value; }

    /// <summary>
    /// The explicit casts throw InvalidCastException when the stored style is not a TMF style or
    /// when the assigned value is not a CControlStyle.
    /// </summary>
    new IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CControlSlider)this).LegacyStyle; set => ((CControlSlider)this).LegacyStyle = (CControlStyle?)value; }

    new IMotionTMF? Motion { get => (IMotionTMF?)((CControlSlider)this).Motion; set => ((CControlSlider)this).Motion = (CMotion?)value; }

    new IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CControlSlider)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CControlSlider)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
