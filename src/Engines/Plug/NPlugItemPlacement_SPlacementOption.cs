namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItemPlacement_SPlacementOption</c> (0x301B5000) node
/// </summary>
public partial class NPlugItemPlacement_SPlacementOption : CMwNod, IClass
{
    public static uint Id => 0x301B5000;

    internal override uint GetId() => Id;
}
