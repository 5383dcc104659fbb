/*
 * Declares a pager container control that adds no fields; it sets only its class id, read
 * statically or through the virtual GetId.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlPager</c> (0x07030000).
/// </summary>
public partial class CControlPager : CControlContainer, IClass,
    IControlPagerTM10, IControlPagerTMPU, IControlPagerTMSX, IControlPagerTMNESWC, IControlPagerTMU,
    IControlPagerVSK5, IControlPagerTMF, IControlPagerMP3, IControlPagerTMT, IControlPagerMP4,
    IControlPagerTM2020
{
    public static uint Id => 0x07030000;

    internal override uint GetId() => Id;
}
