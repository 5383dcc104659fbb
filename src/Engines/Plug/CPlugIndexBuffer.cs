namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugIndexBuffer</c> (0x09057000) node
/// </summary>
public partial class CPlugIndexBuffer : CMwNod, IClass
{
    public static uint Id => 0x09057000;

    internal override uint GetId() => Id;
}
