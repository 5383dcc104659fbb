/*
 * Exposes a trail emitter's manager node in a hidden generic form and in a plain form typed as
 * IMotionManagerTrails, both reading and writing the same CMotionEmitterTrails field.
 */
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionEmitterTrailsMembers1<T0>
    where T0 : class
{
    public T0 ManagerModel
    {
        get => (T0)(object)((CMotionEmitterTrails)this).ManagerModel;
        set => ((CMotionEmitterTrails)this).ManagerModel = value is null ? null : (object)value as CMotionManagerTrails ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionEmitterTrails
{
    public IMotionManagerTrails? ManagerModel
    {
        get => (IMotionManagerTrails?)((CMotionEmitterTrails)this).ManagerModel;
        // Only a concrete CMotionManagerTrails is stored; any other IMotionManagerTrails
        // implementer is rejected with ArgumentException.
        set => ((CMotionEmitterTrails)this).ManagerModel = value is null ? null : (object)value as CMotionManagerTrails ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
