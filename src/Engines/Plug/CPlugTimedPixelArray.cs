namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTimedPixelArray</c> (0x090BD000) node
/// </summary>
public partial class CPlugTimedPixelArray : CMwNod, IClass
{
    public static uint Id => 0x090BD000;

    internal override uint GetId() => Id;
}
