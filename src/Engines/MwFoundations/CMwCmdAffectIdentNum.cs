namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentNum</c> (0x01074000).
/// </summary>
public partial class CMwCmdAffectIdentNum : CMwNod, IClass
{
    public static uint Id => 0x01074000;

    internal override uint GetId() => Id;
}
