/*
 * Exposes the body block of a while-loop command node, both as a generic member and typed as
 * IMwCmdBlock. Both forms are backed by CMwCmdWhile's Block field.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.MwFoundations;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IMwCmdWhileMembers1<T0>
    where T0 : class
{
    public T0 Block
    {
        get => (T0)(object)((CMwCmdWhile)this).Block;
        set => ((CMwCmdWhile)this).Block = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMwCmdWhile
{
    public IMwCmdBlock? Block
    {
        get => (IMwCmdBlock?)((CMwCmdWhile)this).Block;
        // Null clears the block; anything other than a CMwCmdBlock throws ArgumentException.
        set => ((CMwCmdWhile)this).Block = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
