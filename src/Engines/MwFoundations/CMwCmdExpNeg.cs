namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpNeg</c> (0x01044000).
/// </summary>
public partial class CMwCmdExpNeg : CMwNod, IClass
{
    public static uint Id => 0x01044000;

    internal override uint GetId() => Id;
}
