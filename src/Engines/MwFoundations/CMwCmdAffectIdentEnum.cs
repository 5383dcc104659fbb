namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentEnum</c> (0x010A5000).
/// </summary>
public partial class CMwCmdAffectIdentEnum : CMwNod, IClass
{
    public static uint Id => 0x010A5000;

    internal override uint GetId() => Id;
}
