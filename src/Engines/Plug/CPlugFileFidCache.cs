namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFileFidCache</c> (0x09049000) node
/// </summary>
public partial class CPlugFileFidCache : CMwNod, IClass
{
    public static uint Id => 0x09049000;

    internal override uint GetId() => Id;
}
