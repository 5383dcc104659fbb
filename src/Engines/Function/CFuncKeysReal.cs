using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncKeysReal</c> (0x0501A000) node
/// </summary>
public partial class CFuncKeysReal : CMwNod, IClass,
    IFuncKeysReal, IFuncKeysRealMP4
{
    public static uint Id => 0x0501A000;

    internal override uint GetId() => Id;
}
