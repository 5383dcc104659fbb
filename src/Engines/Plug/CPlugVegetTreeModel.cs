namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVegetTreeModel</c> (0x2F086000) node
/// </summary>
public partial class CPlugVegetTreeModel : CMwNod, IClass
{
    public static uint Id => 0x2F086000;

    internal override uint GetId() => Id;
}
