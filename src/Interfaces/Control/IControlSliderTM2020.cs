/*
 * Maps a slider's layout, style and motion to TM2020 interface types by casting both the instance
 * and the value. Getters throw if the stored node does not implement the TM2020 interface, while
 * null passes through unchanged.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlSliderTM2020
{
    new IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlSlider)this).Layout; set => ((CControlSlider)this).Layout = (CControlLayout?)value; }

    new IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlSlider)this).LegacyStyle; set => ((CControlSlider)this).LegacyStyle = (CControlStyle?)value; }

    new IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlSlider)this).Motion; set => ((CControlSlider)this).Motion = (CMotion?)value; }
}
