/*
 * Exposes a CSceneSoundSource's motion typed as IMotionTMU, with the setter storing either the
 * CMotion node behind the interface or null.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSoundSourceTMU
{
    public new Interfaces.Motion.IMotionTMU? Motion
    {
        get => (Interfaces.Motion.IMotionTMU?)((CSceneSoundSource)this).Motion;
        set => ((CSceneSoundSource)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
