namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundModel</c> (0x2E012000).
/// </summary>
public partial class CGameModulePlaygroundModel : CMwNod, IClass
{
    public static uint Id => 0x2E012000;

    internal override uint GetId() => Id;
}
