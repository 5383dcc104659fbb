using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotion</c> (0x08001000). The motion of a scene object.
/// </summary>
public partial class CMotion : CMwNod, IClass,
    IMotion,
    IMotionTM10,
    IMotionTMPU,
    IMotionTMSX,
    IMotionTMNESWC,
    IMotionTMU,
    IMotionVSK5,
    IMotionTMF,
    IMotionMP3,
    IMotionTMT,
    IMotionMP4,
    IMotionTM2020
{
    public static uint Id => 0x08001000;

    internal override uint GetId() => Id;
}
