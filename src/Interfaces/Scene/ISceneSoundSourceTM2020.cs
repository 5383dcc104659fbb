/*
 * Maps a CSceneSoundSource's motion to IMotionTM2020. If the stored CMotion does not implement
 * that interface, reading it throws InvalidCastException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSoundSourceTM2020
{
    public new GBX.NET.Interfaces.Motion.IMotionTM2020? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)((CSceneSoundSource)this).Motion;
        set => ((CSceneSoundSource)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
