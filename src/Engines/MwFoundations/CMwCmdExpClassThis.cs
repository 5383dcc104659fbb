namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpClassThis</c> (0x010A2000).
/// </summary>
public partial class CMwCmdExpClassThis : CMwNod, IClass
{
    public static uint Id => 0x010A2000;

    internal override uint GetId() => Id;
}
