namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentClass</c> (0x01072000).
/// </summary>
public partial class CMwCmdAffectIdentClass : CMwNod, IClass
{
    public static uint Id => 0x01072000;

    internal override uint GetId() => Id;
}
