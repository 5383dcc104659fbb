/*
 * Declares a frame control, a container type with no fields of its own; GetId returns its class id
 * for callers holding a base-typed node.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlFrame</c> (0x07016000).
/// </summary>
public partial class CControlFrame : CControlContainer, IClass,
    IControlFrameTM10, IControlFrameTMPU, IControlFrameTMSX, IControlFrameTMNESWC, IControlFrameTMU,
    IControlFrameVSK5, IControlFrameTMF, IControlFrameMP3, IControlFrameTMT, IControlFrameMP4,
    IControlFrameTM2020
{
    public static uint Id => 0x07016000;

    internal override uint GetId() => Id;
}
