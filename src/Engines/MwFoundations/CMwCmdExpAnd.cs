namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpAnd</c> (0x0103A000).
/// </summary>
public partial class CMwCmdExpAnd : CMwNod, IClass
{
    public static uint Id => 0x0103A000;

    internal override uint GetId() => Id;
}
