namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxHdrScales_Tech3</c> (0x090F5000) node
/// </summary>
public partial class CPlugFxHdrScales_Tech3 : CMwNod, IClass
{
    public static uint Id => 0x090F5000;

    internal override uint GetId() => Id;
}
