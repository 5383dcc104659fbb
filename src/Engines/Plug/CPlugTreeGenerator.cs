/*
 * Exposes class id 0x09051000 as the static Id and returns it from the GetId override, so code
 * holding only a CMwNod reference gets the same id.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTreeGenerator</c> (0x09051000) node
/// </summary>
public partial class CPlugTreeGenerator : CMwNod, IClass,
    IPlugTreeGenerator, IPlugTreeGeneratorTMSX, IPlugTreeGeneratorTMNESWC,
    IPlugTreeGeneratorTMU, IPlugTreeGeneratorVSK5, IPlugTreeGeneratorTMF,
    IPlugTreeGeneratorMP3, IPlugTreeGeneratorTMT, IPlugTreeGeneratorMP4,
    IPlugTreeGeneratorTM2020
{
    public static uint Id => 0x09051000;

    internal override uint GetId() => Id;
}
