namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCharPhyRecoilModel</c> (0x090E0000) node
/// </summary>
public partial class CPlugCharPhyRecoilModel : CMwNod, IClass
{
    public static uint Id => 0x090E0000;

    internal override uint GetId() => Id;
}
