/*
 * Exposes the leaves scene object held by a leaves manager, once as a generic member and once
 * typed as ISceneMobilLeaves. Both forms cast the instance to CMotionManagerLeaves and share its
 * field.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionManagerLeavesMembers1<T0>
    where T0 : class
{
    public T0 MobilLeaves
    {
        get => (T0)(object)((CMotionManagerLeaves)this).MobilLeaves;
        set => ((CMotionManagerLeaves)this).MobilLeaves = value is null ? null : (object)value as CSceneMobilLeaves ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionManagerLeaves
{
    public ISceneMobilLeaves? MobilLeaves
    {
        get => (ISceneMobilLeaves?)((CMotionManagerLeaves)this).MobilLeaves;
        // Assigning null clears the field; anything other than a CSceneMobilLeaves throws
        // ArgumentException.
        set => ((CMotionManagerLeaves)this).MobilLeaves = value is null ? null : (object)value as CSceneMobilLeaves ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
