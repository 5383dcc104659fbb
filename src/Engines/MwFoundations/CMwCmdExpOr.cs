namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpOr</c> (0x01049000).
/// </summary>
public partial class CMwCmdExpOr : CMwNod, IClass
{
    public static uint Id => 0x01049000;

    internal override uint GetId() => Id;
}
