using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockSkin</c> (0x03059000).
/// </summary>
public partial class CGameCtnBlockSkin : CMwNod, IClass,
    IGameCtnBlockSkinTM10
{
    public static uint Id => 0x03059000;

    internal override uint GetId() => Id;
}
