/*
 * Exposes the body block of a for-loop command node, both as a generic member and typed as
 * IMwCmdBlock. Both forms read and write CMwCmdFor's Block field.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.MwFoundations;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IMwCmdForMembers1<T0>
    where T0 : class
{
    public T0 Block
    {
        get => (T0)(object)((CMwCmdFor)this).Block;
        set => ((CMwCmdFor)this).Block = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMwCmdFor
{
    public IMwCmdBlock? Block
    {
        get => (IMwCmdBlock?)((CMwCmdFor)this).Block;
        // Only a concrete CMwCmdBlock can be assigned; null clears the block.
        set => ((CMwCmdFor)this).Block = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
