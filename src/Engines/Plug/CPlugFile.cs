namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFile</c> (0x09020000) node
/// </summary>
public partial class CPlugFile : CMwNod, IClass
{
    public static uint Id => 0x09020000;

    internal override uint GetId() => Id;
}
