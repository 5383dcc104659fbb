namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentString</c> (0x01075000).
/// </summary>
public partial class CMwCmdAffectIdentString : CMwNod, IClass
{
    public static uint Id => 0x01075000;

    internal override uint GetId() => Id;
}
