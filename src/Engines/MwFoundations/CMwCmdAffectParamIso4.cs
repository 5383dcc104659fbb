namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamIso4</c> (0x0107B000).
/// </summary>
public partial class CMwCmdAffectParamIso4 : CMwNod, IClass
{
    public static uint Id => 0x0107B000;

    internal override uint GetId() => Id;
}
