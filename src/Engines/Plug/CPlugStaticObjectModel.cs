namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugStaticObjectModel</c> (0x09159000) node
/// </summary>
public partial class CPlugStaticObjectModel : CMwNod, IClass
{
    public static uint Id => 0x09159000;

    internal override uint GetId() => Id;
}
