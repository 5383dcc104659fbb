namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentVec2</c> (0x01076000).
/// </summary>
public partial class CMwCmdAffectIdentVec2 : CMwNod, IClass
{
    public static uint Id => 0x01076000;

    internal override uint GetId() => Id;
}
