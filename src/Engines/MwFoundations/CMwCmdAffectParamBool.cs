namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamBool</c> (0x01078000).
/// </summary>
public partial class CMwCmdAffectParamBool : CMwNod, IClass
{
    public static uint Id => 0x01078000;

    internal override uint GetId() => Id;
}
