namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpPower</c> (0x0104A000).
/// </summary>
public partial class CMwCmdExpPower : CMwNod, IClass
{
    public static uint Id => 0x0104A000;

    internal override uint GetId() => Id;
}
