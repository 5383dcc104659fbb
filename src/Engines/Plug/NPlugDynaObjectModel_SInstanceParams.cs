namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugDynaObjectModel_SInstanceParams</c> (0x2F0B6000) node
/// </summary>
public partial class NPlugDynaObjectModel_SInstanceParams : CMwNod, IClass
{
    public static uint Id => 0x2F0B6000;

    internal override uint GetId() => Id;
}
