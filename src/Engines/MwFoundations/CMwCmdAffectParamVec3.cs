namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamVec3</c> (0x0107F000).
/// </summary>
public partial class CMwCmdAffectParamVec3 : CMwNod, IClass
{
    public static uint Id => 0x0107F000;

    internal override uint GetId() => Id;
}
