/*
 * Gives skeletal motion nodes a generic KeysSkel property backed by CMotionSkel, accepting null or
 * a CFuncKeysSkel and throwing ArgumentException otherwise.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionSkelMembers1<T0>
    where T0 : class
{
    public T0 KeysSkel
    {
        get => (T0)(object)((CMotionSkel)this).KeysSkel;
        set => ((CMotionSkel)this).KeysSkel = value is null ? null : (object)value as CFuncKeysSkel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
