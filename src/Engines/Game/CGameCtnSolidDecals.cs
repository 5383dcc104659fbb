using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnSolidDecals</c> (0x03121000).
/// </summary>
public partial class CGameCtnSolidDecals : CMwNod, IClass,
    IGameCtnSolidDecals
{
    public static uint Id => 0x03121000;

    internal override uint GetId() => Id;
}
