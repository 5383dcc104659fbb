namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameMenuScaleEffect</c> (0x03032000).
/// </summary>
public partial class CGameMenuScaleEffect : CMwNod, IClass
{
    public static uint Id => 0x03032000;

    internal override uint GetId() => Id;
}
