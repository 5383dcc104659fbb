namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDynaObjectModel</c> (0x09144000) node
/// </summary>
public partial class CPlugDynaObjectModel : CMwNod, IClass
{
    public static uint Id => 0x09144000;

    internal override uint GetId() => Id;
}
