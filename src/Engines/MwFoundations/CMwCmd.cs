namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmd</c> (0x01005000). Base of <see cref="CMwCmdScript"/>.
/// </summary>
public partial class CMwCmd : CMwNod, IClass
{
    public static uint Id => 0x01005000;

    internal override uint GetId() => Id;
}
