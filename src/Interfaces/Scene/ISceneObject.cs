/*
 * Exposes a CSceneObject's motion as IMotion, accepting only CMotion nodes on set and null to
 * clear it.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneObject
{
    public new Interfaces.Motion.IMotion? Motion
    {
        get => (Interfaces.Motion.IMotion?)((CSceneObject)this).Motion;
        set => ((CSceneObject)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
