namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnZoneFusionInfo</c> (0x03151000).
/// </summary>
public partial class CGameCtnZoneFusionInfo : CMwNod, IClass
{
    public static uint Id => 0x03151000;

    internal override uint GetId() => Id;
}
