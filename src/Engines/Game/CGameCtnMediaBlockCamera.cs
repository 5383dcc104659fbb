namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCamera</c> (0x0307C000).
/// </summary>
public partial class CGameCtnMediaBlockCamera : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0307C000;

    internal override uint GetId() => Id;
}
