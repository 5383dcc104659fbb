namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpNumParam</c> (0x01048000).
/// </summary>
public partial class CMwCmdExpNumParam : CMwNod, IClass
{
    public static uint Id => 0x01048000;

    internal override uint GetId() => Id;
}
