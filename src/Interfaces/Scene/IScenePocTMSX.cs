/*
 * Reads and writes a CScenePoc's motion typed as IMotionTMSX, accepting only CMotion nodes or
 * null.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface IScenePocTMSX
{
    public new Interfaces.Motion.IMotionTMSX? Motion
    {
        get => (Interfaces.Motion.IMotionTMSX?)((CScenePoc)this).Motion;
        set => ((CScenePoc)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
