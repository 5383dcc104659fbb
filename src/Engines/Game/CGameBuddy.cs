namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameBuddy</c> (0x03153000).
/// </summary>
public partial class CGameBuddy : CMwNod, IClass
{
    public static uint Id => 0x03153000;

    internal override uint GetId() => Id;
}
