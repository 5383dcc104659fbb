namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugIconIndex</c> (0x09093000) node
/// </summary>
public partial class CPlugIconIndex : CMwNod, IClass
{
    public static uint Id => 0x09093000;

    internal override uint GetId() => Id;
}
