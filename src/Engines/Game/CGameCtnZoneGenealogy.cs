using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnZoneGenealogy</c> (0x0311D000).
/// </summary>
public partial class CGameCtnZoneGenealogy : CMwNod, IClass,
    IGameCtnZoneGenealogy
{
    public static uint Id => 0x0311D000;

    internal override uint GetId() => Id;
}
