namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentIso4</c> (0x01073000).
/// </summary>
public partial class CMwCmdAffectIdentIso4 : CMwNod, IClass
{
    public static uint Id => 0x01073000;

    internal override uint GetId() => Id;
}
