namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundAltimeterModel</c> (0x2E003000).
/// </summary>
public partial class CGameModulePlaygroundAltimeterModel : CMwNod, IClass
{
    public static uint Id => 0x2E003000;

    internal override uint GetId() => Id;
}
