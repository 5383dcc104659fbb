/*
 * Offers TMT-typed access to a slider's style, motion and object links. Nothing is stored here,
 * because each property casts the instance to CControlSlider and uses its properties.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlSliderTMT
{
    new IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CControlSlider)this).LegacyStyle; set => ((CControlSlider)this).LegacyStyle = (CControlStyle?)value; }

    new IMotionTMT? Motion { get => (IMotionTMT?)((CControlSlider)this).Motion; set => ((CControlSlider)this).Motion = (CMotion?)value; }

    new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // The object-link getter returns a fresh wrapper on every call, so two reads give distinct
        // list objects over the same links.
        get => ((CControlSlider)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CControlSlider)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
