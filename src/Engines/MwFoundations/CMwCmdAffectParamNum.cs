namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamNum</c> (0x0107C000).
/// </summary>
public partial class CMwCmdAffectParamNum : CMwNod, IClass
{
    public static uint Id => 0x0107C000;

    internal override uint GetId() => Id;
}
