namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpNumIdent</c> (0x01047000).
/// </summary>
public partial class CMwCmdExpNumIdent : CMwNod, IClass
{
    public static uint Id => 0x01047000;

    internal override uint GetId() => Id;
}
