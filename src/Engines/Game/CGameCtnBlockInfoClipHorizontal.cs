namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoClipHorizontal</c> (0x0335B000).
/// </summary>
public partial class CGameCtnBlockInfoClipHorizontal : CGameCtnBlockInfoClip, IClass
{
    public static uint Id => 0x0335B000;

    internal override uint GetId() => Id;
}
