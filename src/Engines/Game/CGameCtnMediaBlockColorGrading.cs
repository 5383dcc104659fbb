namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockColorGrading</c> (0x03186000).
/// </summary>
public partial class CGameCtnMediaBlockColorGrading : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03186000;

    internal override uint GetId() => Id;
}
