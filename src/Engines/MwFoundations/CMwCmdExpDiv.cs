namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpDiv</c> (0x0103F000).
/// </summary>
public partial class CMwCmdExpDiv : CMwNod, IClass
{
    public static uint Id => 0x0103F000;

    internal override uint GetId() => Id;
}
