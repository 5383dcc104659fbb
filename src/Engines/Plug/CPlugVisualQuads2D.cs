namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualQuads2D</c> (0x0904B000) node
/// </summary>
public partial class CPlugVisualQuads2D : CMwNod, IClass
{
    public static uint Id => 0x0904B000;

    internal override uint GetId() => Id;
}
