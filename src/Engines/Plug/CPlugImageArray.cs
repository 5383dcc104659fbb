namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugImageArray</c> (0x0914C000) node
/// </summary>
public partial class CPlugImageArray : CMwNod, IClass
{
    public static uint Id => 0x0914C000;

    internal override uint GetId() => Id;
}
