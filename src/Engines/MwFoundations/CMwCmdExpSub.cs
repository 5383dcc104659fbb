namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpSub</c> (0x0104B000).
/// </summary>
public partial class CMwCmdExpSub : CMwNod, IClass
{
    public static uint Id => 0x0104B000;

    internal override uint GetId() => Id;
}
