namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisual2D</c> (0x0904A000) node
/// </summary>
public partial class CPlugVisual2D : CMwNod, IClass
{
    public static uint Id => 0x0904A000;

    internal override uint GetId() => Id;
}
