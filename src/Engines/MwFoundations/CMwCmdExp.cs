namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExp</c> (0x01038000). A script expression: the operands of the binary
/// expressions, the bounds of <see cref="CMwCmdFor"/>, the condition of <see cref="CMwCmdWhile"/>
/// and the arguments of <see cref="CMwCmdProc"/>.
/// </summary>
/// <remarks>
/// Numeric and boolean expressions derive from it, so that the references typed
/// <see cref="CMwCmdExp"/> can hold them when a script is read.
/// </remarks>
public partial class CMwCmdExp : CMwNod, IClass
{
    public static uint Id => 0x01038000;

    internal override uint GetId() => Id;
}
