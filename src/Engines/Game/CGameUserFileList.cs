namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameUserFileList</c> (0x031B7000).
/// </summary>
public partial class CGameUserFileList : CMwNod, IClass
{
    public static uint Id => 0x031B7000;

    internal override uint GetId() => Id;
}
