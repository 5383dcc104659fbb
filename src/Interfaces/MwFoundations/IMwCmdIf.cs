/*
 * Exposes the two branch blocks of an if-command node, ElseBlock and IfBlock. They appear as
 * generic members sharing one type parameter and as IMwCmdBlock properties. All of them cast the
 * instance to CMwCmdIf and read or write its fields directly.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.MwFoundations;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IMwCmdIfMembers1<T0>
    where T0 : class
{
    public T0 ElseBlock
    {
        get => (T0)(object)((CMwCmdIf)this).ElseBlock;
        set => ((CMwCmdIf)this).ElseBlock = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Both branches use T0, so a caller of the generic form reads them as the same interface type.
    /// </summary>
    public T0 IfBlock
    {
        get => (T0)(object)((CMwCmdIf)this).IfBlock;
        set => ((CMwCmdIf)this).IfBlock = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMwCmdIf
{
    public IMwCmdBlock? ElseBlock
    {
        get => (IMwCmdBlock?)((CMwCmdIf)this).ElseBlock;
        set => ((CMwCmdIf)this).ElseBlock = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMwCmdBlock? IfBlock
    {
        get => (IMwCmdBlock?)((CMwCmdIf)this).IfBlock;
        set => ((CMwCmdIf)this).IfBlock = value is null ? null : (object)value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
