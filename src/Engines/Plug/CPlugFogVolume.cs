namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFogVolume</c> (0x090D4000) node
/// </summary>
public partial class CPlugFogVolume : CMwNod, IClass
{
    public static uint Id => 0x090D4000;

    internal override uint GetId() => Id;
}
