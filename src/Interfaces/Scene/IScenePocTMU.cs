/*
 * Gives TMU-typed access to a CScenePoc's motion, with non-CMotion values rejected by
 * ArgumentException on set.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface IScenePocTMU
{
    public new Interfaces.Motion.IMotionTMU? Motion
    {
        get => (Interfaces.Motion.IMotionTMU?)((CScenePoc)this).Motion;
        set => ((CScenePoc)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
