namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncCloudsSolids</c> (0x05047000) node
/// </summary>
public partial class CFuncCloudsSolids : CMwNod, IClass
{
    public static uint Id => 0x05047000;

    internal override uint GetId() => Id;
}
