namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugPrefab</c> (0x09145000) node
/// </summary>
public partial class CPlugPrefab : CMwNod, IClass
{
    public static uint Id => 0x09145000;

    internal override uint GetId() => Id;
}
