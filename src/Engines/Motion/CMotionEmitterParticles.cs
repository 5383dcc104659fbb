namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionEmitterParticles</c> (0x08058000).
/// </summary>
public partial class CMotionEmitterParticles : CMwNod, IClass
{
    public static uint Id => 0x08058000;

    internal override uint GetId() => Id;
}
