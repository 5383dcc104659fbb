/*
 * Gives TMF-typed access to a sound source's motion, passing null straight through on both get and
 * set and requiring a CMotion otherwise.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSoundSourceTMF
{
    public new Interfaces.Motion.IMotionTMF? Motion
    {
        get => (Interfaces.Motion.IMotionTMF?)((CSceneSoundSource)this).Motion;
        set => ((CSceneSoundSource)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
