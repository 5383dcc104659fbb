/*
 * Gives MP4-typed views of a slider's layout, style, motion and object links. Every property casts
 * the instance to CControlSlider and forwards to the matching property, so an implementer that is
 * not a slider throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlSliderMP4
{
    new IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlSlider)this).Layout; set => ((CControlSlider)this).Layout = (CControlLayout?)value; }

    new IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlSlider)this).LegacyStyle; set => ((CControlSlider)this).LegacyStyle = (CControlStyle?)value; }

    new IMotionMP4? Motion { get => (IMotionMP4?)((CControlSlider)this).Motion; set => ((CControlSlider)this).Motion = (CMotion?)value; }

    new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CControlSlider)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Assigning null clears the links. Any other list is converted back to nodes and replaces
        // the slider's whole list.
        set => ((CControlSlider)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}
