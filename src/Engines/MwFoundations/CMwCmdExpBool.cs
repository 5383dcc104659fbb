namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpBool</c> (0x0103B000). Base of the boolean expressions
/// <see cref="CMwCmdExpBoolBin"/>, <see cref="CMwCmdExpBoolIdent"/> and
/// <see cref="CMwCmdExpBoolParam"/>.
/// </summary>
public partial class CMwCmdExpBool : CMwCmdExp, IClass
{
    public static uint Id => 0x0103B000;

    internal override uint GetId() => Id;
}
