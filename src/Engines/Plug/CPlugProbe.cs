using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugProbe</c> (0x09106000) node
/// </summary>
public partial class CPlugProbe : CMwNod, IClass,
    IPlugProbe, IPlugProbeMP3, IPlugProbeTMT,
    IPlugProbeMP4, IPlugProbeTM2020
{
    public static uint Id => 0x09106000;

    internal override uint GetId() => Id;
}
