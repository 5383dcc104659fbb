using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionCmdBaseParams</c> (0x0802D000).
/// </summary>
public partial class CMotionCmdBaseParams : CMwNod, IClass,
    IMotionCmdBaseParams
{
    public static uint Id => 0x0802D000;

    internal override uint GetId() => Id;
}
