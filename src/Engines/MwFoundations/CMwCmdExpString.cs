namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpString</c> (0x0104E000).
/// </summary>
public partial class CMwCmdExpString : CMwNod, IClass
{
    public static uint Id => 0x0104E000;

    internal override uint GetId() => Id;
}
