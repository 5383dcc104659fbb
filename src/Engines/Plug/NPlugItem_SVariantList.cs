namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItem_SVariantList</c> (0x2F0BC000) node
/// </summary>
public partial class NPlugItem_SVariantList : CMwNod, IClass
{
    public static uint Id => 0x2F0BC000;

    internal override uint GetId() => Id;
}
