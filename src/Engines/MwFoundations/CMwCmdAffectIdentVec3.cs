namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentVec3</c> (0x01077000).
/// </summary>
public partial class CMwCmdAffectIdentVec3 : CMwNod, IClass
{
    public static uint Id => 0x01077000;

    internal override uint GetId() => Id;
}
