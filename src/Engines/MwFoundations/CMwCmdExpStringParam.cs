namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpStringParam</c> (0x01050000).
/// </summary>
public partial class CMwCmdExpStringParam : CMwNod, IClass
{
    public static uint Id => 0x01050000;

    internal override uint GetId() => Id;
}
