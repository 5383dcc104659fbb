namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugItem_SVariant</c> (0x301AD000) node
/// </summary>
public partial class NPlugItem_SVariant : CMwNod, IClass
{
    public static uint Id => 0x301AD000;

    internal override uint GetId() => Id;
}
