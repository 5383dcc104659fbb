namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpDiff</c> (0x0103E000).
/// </summary>
public partial class CMwCmdExpDiff : CMwNod, IClass
{
    public static uint Id => 0x0103E000;

    internal override uint GetId() => Id;
}
