namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpAdd</c> (0x01039000).
/// </summary>
public partial class CMwCmdExpAdd : CMwNod, IClass
{
    public static uint Id => 0x01039000;

    internal override uint GetId() => Id;
}
