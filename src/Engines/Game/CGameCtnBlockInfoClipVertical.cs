namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoClipVertical</c> (0x03340000).
/// </summary>
public partial class CGameCtnBlockInfoClipVertical : CGameCtnBlockInfoClip, IClass
{
    public static uint Id => 0x03340000;

    internal override uint GetId() => Id;
}
