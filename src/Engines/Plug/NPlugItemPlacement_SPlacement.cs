namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItemPlacement_SPlacement</c> (0x2F0A9000) node
/// </summary>
public partial class NPlugItemPlacement_SPlacement : CMwNod, IClass
{
    public static uint Id => 0x2F0A9000;

    internal override uint GetId() => Id;
}
