/*
 * Default-implemented properties recast the instance to CControlSlider and read or write its
 * style, motion and object links as MP3 interface types. The interface holds no state of its own.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlSliderMP3
{
    new IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CControlSlider)this).LegacyStyle; set => ((CControlSlider)this).LegacyStyle = (CControlStyle?)value; }

    new IMotionMP3? Motion { get => (IMotionMP3?)((CControlSlider)this).Motion; set => ((CControlSlider)this).Motion = (CMotion?)value; }

    new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Null stays null. Otherwise each read builds a new list wrapper over the slider's link
        // references.
        get => ((CControlSlider)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CControlSlider)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}
