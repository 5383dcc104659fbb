/*
 * Gives typed access to the object a CSceneObjectLink points at, either as ISceneObject or as a
 * caller-chosen class type T0.
 */
using GBX.NET.Engines.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneObjectLink
{
    public new ISceneObject? Object
    {
        get => (ISceneObject?)((CSceneObjectLink)this).Object;
        set => ((CSceneObjectLink)this).Object = value is null ? null : value as CSceneObject
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneObjectLinkMembers1<T0> where T0 : class
{
    public new T0? Object
    {
        // Casting through object is needed because the compiler allows no direct conversion
        // between the unconstrained class T0 and CSceneObject.
        get => (T0?)(object?)((CSceneObjectLink)this).Object;
        set => ((CSceneObjectLink)this).Object = (object?)value is null ? null : (object)value as CSceneObject
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
