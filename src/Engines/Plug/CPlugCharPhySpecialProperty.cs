namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCharPhySpecialProperty</c> (0x090F2000) node
/// </summary>
public partial class CPlugCharPhySpecialProperty : CMwNod, IClass
{
    public static uint Id => 0x090F2000;

    internal override uint GetId() => Id;
}
