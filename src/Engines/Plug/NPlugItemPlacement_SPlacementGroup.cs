namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItemPlacement_SPlacementGroup</c> (0x2F0D8000) node
/// </summary>
public partial class NPlugItemPlacement_SPlacementGroup : CMwNod, IClass
{
    public static uint Id => 0x2F0D8000;

    internal override uint GetId() => Id;
}
