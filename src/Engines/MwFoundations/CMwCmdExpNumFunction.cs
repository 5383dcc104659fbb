namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpNumFunction</c> (0x01055000).
/// </summary>
public partial class CMwCmdExpNumFunction : CMwNod, IClass
{
    public static uint Id => 0x01055000;

    internal override uint GetId() => Id;
}
