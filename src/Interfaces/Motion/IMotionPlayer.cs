/*
 * Exposes a motion player's base command node as a generic member and as an IMotionCmdBase
 * property, both backed by CMotionPlayer's Base field.
 */
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionPlayerMembers1<T0>
    where T0 : class
{
    public T0 Base
    {
        get => (T0)(object)((CMotionPlayer)this).Base;
        set => ((CMotionPlayer)this).Base = value is null ? null : (object)value as CMotionCmdBase ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionPlayer
{
    public IMotionCmdBase? Base
    {
        get => (IMotionCmdBase?)((CMotionPlayer)this).Base;
        // Null clears Base; a value that is not a CMotionCmdBase throws ArgumentException instead
        // of being stored.
        set => ((CMotionPlayer)this).Base = value is null ? null : (object)value as CMotionCmdBase ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
