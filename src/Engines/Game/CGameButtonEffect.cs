namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameButtonEffect</c> (0x03016000).
/// </summary>
public partial class CGameButtonEffect : CMwNod, IClass
{
    public static uint Id => 0x03016000;

    internal override uint GetId() => Id;
}
