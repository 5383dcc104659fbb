using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAdnRandomGen</c> (0x09140000) node
/// </summary>
public partial class CPlugAdnRandomGen : CMwNod, IClass,
    IPlugAdnRandomGen, IPlugAdnRandomGenTM2020
{
    public static uint Id => 0x09140000;

    internal override uint GetId() => Id;
}
