/*
 * Declares a quad control on the base control type with no fields of its own, giving only its
 * class id, statically and through GetId.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlQuad</c> (0x0701B000).
/// </summary>
public partial class CControlQuad : CControlBase, IClass,
    IControlQuadTM10, IControlQuadTMPU, IControlQuadTMSX, IControlQuadTMNESWC, IControlQuadTMU,
    IControlQuadVSK5, IControlQuadTMF, IControlQuadMP3, IControlQuadTMT, IControlQuadMP4, IControlQuadTM2020
{
    public static uint Id => 0x0701B000;

    internal override uint GetId() => Id;
}
