namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundPlayerStateModel</c> (0x2E021000).
/// </summary>
public partial class CGameModulePlaygroundPlayerStateModel : CMwNod, IClass
{
    public static uint Id => 0x2E021000;

    internal override uint GetId() => Id;
}
