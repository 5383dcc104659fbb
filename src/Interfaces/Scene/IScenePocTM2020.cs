/*
 * Maps a CScenePoc's motion to IMotionTM2020. If the stored motion lacks that interface, the
 * getter throws InvalidCastException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface IScenePocTM2020
{
    public new Interfaces.Motion.IMotionTM2020? Motion
    {
        get => (Interfaces.Motion.IMotionTM2020?)((CScenePoc)this).Motion;
        set => ((CScenePoc)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
