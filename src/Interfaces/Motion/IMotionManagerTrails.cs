/*
 * Exposes the trails scene object held by a trails manager, once as a generic member and once
 * typed as ISceneMobilTrails. Both forms cast the instance to CMotionManagerTrails and share its
 * field.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionManagerTrailsMembers1<T0>
    where T0 : class
{
    public T0 MobilTrails
    {
        get => (T0)(object)((CMotionManagerTrails)this).MobilTrails;
        // The generic setter applies the same check as the plain one, so T0 may be any class, yet
        // only a CSceneMobilTrails is accepted.
        set => ((CMotionManagerTrails)this).MobilTrails = value is null ? null : (object)value as CSceneMobilTrails ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionManagerTrails
{
    public ISceneMobilTrails? MobilTrails
    {
        get => (ISceneMobilTrails?)((CMotionManagerTrails)this).MobilTrails;
        set => ((CMotionManagerTrails)this).MobilTrails = value is null ? null : (object)value as CSceneMobilTrails ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
