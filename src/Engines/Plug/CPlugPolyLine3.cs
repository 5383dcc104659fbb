using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugPolyLine3</c> (0x09118000) node
/// </summary>
public partial class CPlugPolyLine3 : CMwNod, IClass,
    IPlugPolyLine3
{
    public static uint Id => 0x09118000;

    internal override uint GetId() => Id;
}
