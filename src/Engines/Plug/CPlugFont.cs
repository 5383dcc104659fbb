namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFont</c> (0x0904D000) node
/// </summary>
public partial class CPlugFont : CMwNod, IClass
{
    public static uint Id => 0x0904D000;

    internal override uint GetId() => Id;
}
