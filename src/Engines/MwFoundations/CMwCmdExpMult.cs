namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpMult</c> (0x01043000).
/// </summary>
public partial class CMwCmdExpMult : CMwNod, IClass
{
    public static uint Id => 0x01043000;

    internal override uint GetId() => Id;
}
