namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModuleModelCommon</c> (0x2E015000).
/// </summary>
public partial class CGameModuleModelCommon : CMwNod, IClass
{
    public static uint Id => 0x2E015000;

    internal override uint GetId() => Id;
}
