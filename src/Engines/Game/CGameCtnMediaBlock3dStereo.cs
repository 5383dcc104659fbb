namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlock3dStereo</c> (0x03024000).
/// </summary>
public partial class CGameCtnMediaBlock3dStereo : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03024000;

    internal override uint GetId() => Id;
}
