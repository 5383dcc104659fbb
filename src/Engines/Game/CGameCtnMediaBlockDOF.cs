namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockDOF</c> (0x03126000).
/// </summary>
public partial class CGameCtnMediaBlockDOF : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03126000;

    internal override uint GetId() => Id;
}
