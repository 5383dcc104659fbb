namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpInf</c> (0x01041000).
/// </summary>
public partial class CMwCmdExpInf : CMwNod, IClass
{
    public static uint Id => 0x01041000;

    internal override uint GetId() => Id;
}
