/*
 * Lets callers read and write a CSceneObject's motion as any class type T0, checked at run time.
 * Reads throw InvalidCastException on a mismatch, and writes require a CMotion.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneObjectMembers1<T0>
    where T0 : class
{
    public new T0? Motion
    {
        get => (T0?)(object?)((CSceneObject)this).Motion;
        set => ((CSceneObject)this).Motion = (object?)value is null ? null : (object)value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
