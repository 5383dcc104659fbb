namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectIdentBool</c> (0x01071000).
/// </summary>
public partial class CMwCmdAffectIdentBool : CMwNod, IClass
{
    public static uint Id => 0x01071000;

    internal override uint GetId() => Id;
}
