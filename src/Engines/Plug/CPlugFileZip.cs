namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFileZip</c> (0x09084000) node
/// </summary>
public partial class CPlugFileZip : CMwNod, IClass
{
    public static uint Id => 0x09084000;

    internal override uint GetId() => Id;
}
