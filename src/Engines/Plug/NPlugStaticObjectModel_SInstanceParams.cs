namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugStaticObjectModel_SInstanceParams</c> (0x2F0D9000) node
/// </summary>
public partial class NPlugStaticObjectModel_SInstanceParams : CMwNod, IClass
{
    public static uint Id => 0x2F0D9000;

    internal override uint GetId() => Id;
}
