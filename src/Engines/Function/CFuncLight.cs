using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncLight</c> (0x05018000) node
/// </summary>
public partial class CFuncLight : CMwNod, IClass,
    IFuncLight
{
    public static uint Id => 0x05018000;

    internal override uint GetId() => Id;
}
