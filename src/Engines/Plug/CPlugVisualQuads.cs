namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualQuads</c> (0x09027000) node
/// </summary>
public partial class CPlugVisualQuads : CMwNod, IClass
{
    public static uint Id => 0x09027000;

    internal override uint GetId() => Id;
}
