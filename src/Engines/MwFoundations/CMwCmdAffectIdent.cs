namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdent</c> (0x01032000).
/// </summary>
public partial class CMwCmdAffectIdent : CMwNod, IClass
{
    public static uint Id => 0x01032000;

    internal override uint GetId() => Id;
}
