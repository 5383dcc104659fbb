namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpSupEgal</c> (0x0104D000).
/// </summary>
public partial class CMwCmdExpSupEgal : CMwNod, IClass
{
    public static uint Id => 0x0104D000;

    internal override uint GetId() => Id;
}
