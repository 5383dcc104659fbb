namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxLensDirtGen</c> (0x090CB000) node
/// </summary>
public partial class CPlugFxLensDirtGen : CMwNod, IClass
{
    public static uint Id => 0x090CB000;

    internal override uint GetId() => Id;
}
