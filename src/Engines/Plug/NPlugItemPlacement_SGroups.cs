namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItemPlacement_SGroups</c> (0x2F0B8000) node
/// </summary>
public partial class NPlugItemPlacement_SGroups : CMwNod, IClass
{
    public static uint Id => 0x2F0B8000;

    internal override uint GetId() => Id;
}
