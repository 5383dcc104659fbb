namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameHighScore</c> (0x03047000).
/// </summary>
public partial class CGameHighScore : CMwNod, IClass
{
    public static uint Id => 0x03047000;

    internal override uint GetId() => Id;
}
