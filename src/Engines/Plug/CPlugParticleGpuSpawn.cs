namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugParticleGpuSpawn</c> (0x090C5000) node
/// </summary>
public partial class CPlugParticleGpuSpawn : CMwNod, IClass
{
    public static uint Id => 0x090C5000;

    internal override uint GetId() => Id;
}
