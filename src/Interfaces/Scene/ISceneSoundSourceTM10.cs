/*
 * Forwards a CSceneSoundSource's motion as IMotionTM10. The setter unwraps the interface to its
 * CMotion node and rejects other implementations.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSoundSourceTM10
{
    public new Interfaces.Motion.IMotionTM10? Motion
    {
        get => (Interfaces.Motion.IMotionTM10?)((CSceneSoundSource)this).Motion;
        set => ((CSceneSoundSource)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
