/*
 * Exposes the time expression of a sleep command node, typed as a generic member or as
 * IMwCmdExpNum, backed by CMwCmdSleep's Time field.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.MwFoundations;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IMwCmdSleepMembers1<T0>
    where T0 : class
{
    public T0 Time
    {
        get => (T0)(object)((CMwCmdSleep)this).Time;
        set => ((CMwCmdSleep)this).Time = value is null ? null : (object)value as CMwCmdExpNum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMwCmdSleep
{
    public IMwCmdExpNum? Time
    {
        get => (IMwCmdExpNum?)((CMwCmdSleep)this).Time;
        // Only a CMwCmdExpNum node is accepted; other values throw ArgumentException, and null
        // clears the time.
        set => ((CMwCmdSleep)this).Time = value is null ? null : (object)value as CMwCmdExpNum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
