/*
 * Declares a node class that adds no fields or references of its own, reports its class Id through
 * GetId and implements eleven version-specific bitmap-address interfaces.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapAddress</c> (0x09047000) node
/// </summary>
public partial class CPlugBitmapAddress : CMwNod, IClass,
    IPlugBitmapAddress, IPlugBitmapAddressTM10, IPlugBitmapAddressTMPU,
    IPlugBitmapAddressTMSX, IPlugBitmapAddressTMNESWC, IPlugBitmapAddressVSK5,
    IPlugBitmapAddressTMF, IPlugBitmapAddressMP3, IPlugBitmapAddressTMT,
    IPlugBitmapAddressMP4, IPlugBitmapAddressTM2020
{
    public static uint Id => 0x09047000;

    internal override uint GetId() => Id;
}
