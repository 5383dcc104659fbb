namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamVec2</c> (0x0107E000).
/// </summary>
public partial class CMwCmdAffectParamVec2 : CMwNod, IClass
{
    public static uint Id => 0x0107E000;

    internal override uint GetId() => Id;
}
