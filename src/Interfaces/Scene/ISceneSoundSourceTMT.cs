/*
 * Forwards a sound source's motion as IMotionTMT. A value that implements the interface without
 * being a CMotion node throws ArgumentException on set.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSoundSourceTMT
{
    public new Interfaces.Motion.IMotionTMT? Motion
    {
        get => (Interfaces.Motion.IMotionTMT?)((CSceneSoundSource)this).Motion;
        set => ((CSceneSoundSource)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
