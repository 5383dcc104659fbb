namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdContainer</c> (0x01093000).
/// </summary>
public partial class CMwCmdContainer : CMwNod, IClass
{
    public static uint Id => 0x01093000;

    internal override uint GetId() => Id;
}
