/*
 * Lets callers read and replace a motion command's parameter node through interface types. Every
 * default member casts the instance to CMotionCmdBase, so any other implementer gets an
 * InvalidCastException.
 */
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionCmdBaseMembers1<T0>
    where T0 : class
{
    public T0 CmdBaseParams
    {
        get => (T0)(object)((CMotionCmdBase)this).CmdBaseParams;
        // Null clears the reference; a non-null value that is not a CMotionCmdBaseParams throws
        // ArgumentException.
        set => ((CMotionCmdBase)this).CmdBaseParams = value is null ? null : (object)value as CMotionCmdBaseParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionCmdBase
{
    public IMotionCmdBaseParams? CmdBaseParams
    {
        get => (IMotionCmdBaseParams?)((CMotionCmdBase)this).CmdBaseParams;
        set => ((CMotionCmdBase)this).CmdBaseParams = value is null ? null : (object)value as CMotionCmdBaseParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
