/*
 * Gives a TMF-typed view of a CScenePoc's motion: null clears it, a CMotion is stored, and
 * anything else raises ArgumentException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface IScenePocTMF
{
    public new Interfaces.Motion.IMotionTMF? Motion
    {
        get => (Interfaces.Motion.IMotionTMF?)((CScenePoc)this).Motion;
        set => ((CScenePoc)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
