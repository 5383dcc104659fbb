namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlug</c> (0x0902B000) node
/// </summary>
public partial class CPlug : CMwNod, IClass
{
    public static uint Id => 0x0902B000;

    internal override uint GetId() => Id;
}
