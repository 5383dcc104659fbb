namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionTrack</c> (0x08033000). Base of <see cref="CMotionShader"/>.
/// </summary>
public partial class CMotionTrack : CMwNod, IClass
{
    public static uint Id => 0x08033000;

    internal override uint GetId() => Id;
}
