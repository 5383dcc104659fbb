namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpStringIdent</c> (0x0104F000).
/// </summary>
public partial class CMwCmdExpStringIdent : CMwNod, IClass
{
    public static uint Id => 0x0104F000;

    internal override uint GetId() => Id;
}
