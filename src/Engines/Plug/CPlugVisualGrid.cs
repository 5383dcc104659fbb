namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualGrid</c> (0x0903B000) node
/// </summary>
public partial class CPlugVisualGrid : CMwNod, IClass
{
    public static uint Id => 0x0903B000;

    internal override uint GetId() => Id;
}
