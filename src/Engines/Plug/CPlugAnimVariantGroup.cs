namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimVariantGroup</c> (0x0913B000) node
/// </summary>
public partial class CPlugAnimVariantGroup : CMwNod, IClass
{
    public static uint Id => 0x0913B000;

    internal override uint GetId() => Id;
}
