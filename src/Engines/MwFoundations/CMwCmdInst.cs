namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdInst</c> (0x01031000). Base of the script instructions
/// <see cref="CMwCmdFor"/>, <see cref="CMwCmdProc"/>, <see cref="CMwCmdSleep"/> and
/// <see cref="CMwCmdWhile"/>.
/// </summary>
public partial class CMwCmdInst : CMwNod, IClass
{
    public static uint Id => 0x01031000;

    internal override uint GetId() => Id;
}
