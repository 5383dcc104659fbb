namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameCaptureZoneModel</c> (0x2E00F000).
/// </summary>
public partial class CGameCaptureZoneModel : CMwNod, IClass
{
    public static uint Id => 0x2E00F000;

    internal override uint GetId() => Id;
}
