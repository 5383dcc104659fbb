/*
 * Forwards the layout, style and motion of a CControlForm through TM2020 interface types by
 * casting this to CControlForm. Unlike the sibling form interfaces, it has no ObjectLink.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlFormTM2020
{
    IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlForm)this).Layout; set => ((CControlForm)this).Layout = (CControlLayout?)value; }
    IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlForm)this).LegacyStyle; set => ((CControlForm)this).LegacyStyle = (CControlStyle?)value; }
    /// <summary>
    /// A null motion passes through in both directions.
    /// </summary>
    IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlForm)this).Motion; set => ((CControlForm)this).Motion = (CMotion?)value; }
}
