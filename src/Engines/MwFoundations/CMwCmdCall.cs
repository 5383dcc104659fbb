namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdCall</c> (0x01034000).
/// </summary>
public partial class CMwCmdCall : CMwNod, IClass
{
    public static uint Id => 0x01034000;

    internal override uint GetId() => Id;
}
