namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCameraTarget</c> (0x03072000).
/// </summary>
public partial class CGameControlCameraTarget : CGameControlCamera, IClass
{
    public static uint Id => 0x03072000;

    internal override uint GetId() => Id;
}
