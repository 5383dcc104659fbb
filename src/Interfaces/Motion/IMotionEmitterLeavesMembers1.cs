/*
 * Gives leaf emitters a generic ManagerModel property backed by CMotionEmitterLeaves; the setter
 * takes null or a CMotionManagerLeaves and throws ArgumentException for any other object.
 */
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionEmitterLeavesMembers1<T0>
    where T0 : class
{
    public T0 ManagerModel
    {
        get => (T0)(object)((CMotionEmitterLeaves)this).ManagerModel;
        set => ((CMotionEmitterLeaves)this).ManagerModel = value is null ? null : (object)value as CMotionManagerLeaves ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
