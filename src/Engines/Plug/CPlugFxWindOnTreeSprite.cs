namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxWindOnTreeSprite</c> (0x090E1000) node
/// </summary>
public partial class CPlugFxWindOnTreeSprite : CMwNod, IClass
{
    public static uint Id => 0x090E1000;

    internal override uint GetId() => Id;
}
