namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimSpotModel</c> (0x0913C000) node
/// </summary>
public partial class CPlugAnimSpotModel : CMwNod, IClass
{
    public static uint Id => 0x0913C000;

    internal override uint GetId() => Id;
}
