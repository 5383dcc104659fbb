namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpClass</c> (0x01056000).
/// </summary>
public partial class CMwCmdExpClass : CMwNod, IClass
{
    public static uint Id => 0x01056000;

    internal override uint GetId() => Id;
}
