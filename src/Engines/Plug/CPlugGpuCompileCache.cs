namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugGpuCompileCache</c> (0x09053000) node
/// </summary>
public partial class CPlugGpuCompileCache : CMwNod, IClass
{
    public static uint Id => 0x09053000;

    internal override uint GetId() => Id;
}
