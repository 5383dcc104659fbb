namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSpawnModel</c> (0x0917A000) node
/// </summary>
public partial class CPlugSpawnModel : CMwNod, IClass
{
    public static uint Id => 0x0917A000;

    internal override uint GetId() => Id;
}
