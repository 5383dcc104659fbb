namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpNot</c> (0x01045000).
/// </summary>
public partial class CMwCmdExpNot : CMwNod, IClass
{
    public static uint Id => 0x01045000;

    internal override uint GetId() => Id;
}
