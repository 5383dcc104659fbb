namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFogMatter</c> (0x090D3000) node
/// </summary>
public partial class CPlugFogMatter : CMwNod, IClass
{
    public static uint Id => 0x090D3000;

    internal override uint GetId() => Id;
}
