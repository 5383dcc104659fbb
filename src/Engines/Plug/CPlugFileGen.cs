namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFileGen</c> (0x0902F000) node
/// </summary>
public partial class CPlugFileGen : CMwNod, IClass
{
    public static uint Id => 0x0902F000;

    internal override uint GetId() => Id;
}
