namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualIndexed</c> (0x0906A000) node
/// </summary>
public partial class CPlugVisualIndexed : CMwNod, IClass
{
    public static uint Id => 0x0906A000;

    internal override uint GetId() => Id;
}
