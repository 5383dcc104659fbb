namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCamera</c> (0x0306B000).
/// </summary>
public partial class CGameControlCamera : CMwNod, IClass
{
    public static uint Id => 0x0306B000;

    internal override uint GetId() => Id;
}
