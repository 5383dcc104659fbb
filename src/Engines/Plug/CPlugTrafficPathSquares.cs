using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTrafficPathSquares</c> (0x090D0000) node
/// </summary>
public partial class CPlugTrafficPathSquares : CMwNod, IClass,
    IPlugTrafficPathSquaresTMT
{
    public static uint Id => 0x090D0000;

    internal override uint GetId() => Id;
}
