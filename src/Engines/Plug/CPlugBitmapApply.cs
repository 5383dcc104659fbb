/*
 * Declares a node class with no fields of its own that reports its class Id through GetId and
 * implements twelve version-specific bitmap-apply interfaces.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapApply</c> (0x09012000) node
/// </summary>
public partial class CPlugBitmapApply : CMwNod, IClass,
    IPlugBitmapApply, IPlugBitmapApplyTM10, IPlugBitmapApplyTMPU,
    IPlugBitmapApplyTMSX, IPlugBitmapApplyTMNESWC, IPlugBitmapApplyTMU,
    IPlugBitmapApplyVSK5, IPlugBitmapApplyTMF, IPlugBitmapApplyMP3,
    IPlugBitmapApplyTMT, IPlugBitmapApplyMP4, IPlugBitmapApplyTM2020
{
    public static uint Id => 0x09012000;

    internal override uint GetId() => Id;
}
