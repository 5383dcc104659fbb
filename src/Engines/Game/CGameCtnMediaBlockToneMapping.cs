namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockToneMapping</c> (0x03127000).
/// </summary>
public partial class CGameCtnMediaBlockToneMapping : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03127000;

    internal override uint GetId() => Id;
}
