namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpSup</c> (0x0104C000).
/// </summary>
public partial class CMwCmdExpSup : CMwNod, IClass
{
    public static uint Id => 0x0104C000;

    internal override uint GetId() => Id;
}
