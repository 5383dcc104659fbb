namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpEnum</c> (0x01059000).
/// </summary>
public partial class CMwCmdExpEnum : CMwNod, IClass
{
    public static uint Id => 0x01059000;

    internal override uint GetId() => Id;
}
