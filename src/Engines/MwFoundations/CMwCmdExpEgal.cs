namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpEgal</c> (0x01040000).
/// </summary>
public partial class CMwCmdExpEgal : CMwNod, IClass
{
    public static uint Id => 0x01040000;

    internal override uint GetId() => Id;
}
