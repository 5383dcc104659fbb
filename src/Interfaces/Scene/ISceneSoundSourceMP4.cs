/*
 * Reads and writes the motion of the implementing CSceneSoundSource through IMotionMP4, so an
 * implementer that is not a CSceneSoundSource fails with InvalidCastException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSoundSourceMP4
{
    public new Interfaces.Motion.IMotionMP4? Motion
    {
        get => (Interfaces.Motion.IMotionMP4?)((CSceneSoundSource)this).Motion;
        set => ((CSceneSoundSource)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
