namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpInfEgal</c> (0x01042000).
/// </summary>
public partial class CMwCmdExpInfEgal : CMwNod, IClass
{
    public static uint Id => 0x01042000;

    internal override uint GetId() => Id;
}
