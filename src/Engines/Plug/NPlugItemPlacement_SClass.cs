namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItemPlacement_SClass</c> (0x09187000) node
/// </summary>
public partial class NPlugItemPlacement_SClass : CMwNod, IClass
{
    public static uint Id => 0x09187000;

    internal override uint GetId() => Id;
}
