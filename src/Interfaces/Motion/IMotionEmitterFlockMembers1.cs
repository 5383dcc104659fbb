/*
 * Gives flock emitters a generic FlockModel property that reads and writes CMotionEmitterFlock's
 * field, accepting null or a CPlugFlockModel and rejecting anything else with ArgumentException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionEmitterFlockMembers1<T0>
    where T0 : class
{
    public T0 FlockModel
    {
        get => (T0)(object)((CMotionEmitterFlock)this).FlockModel;
        set => ((CMotionEmitterFlock)this).FlockModel = value is null ? null : (object)value as CPlugFlockModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
