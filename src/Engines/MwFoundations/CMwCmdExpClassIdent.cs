namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpClassIdent</c> (0x01057000).
/// </summary>
public partial class CMwCmdExpClassIdent : CMwNod, IClass
{
    public static uint Id => 0x01057000;

    internal override uint GetId() => Id;
}
