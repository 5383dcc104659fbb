namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDynaPointModel</c> (0x090D7000) node
/// </summary>
public partial class CPlugDynaPointModel : CMwNod, IClass
{
    public static uint Id => 0x090D7000;

    internal override uint GetId() => Id;
}
