namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualLines2D</c> (0x09014000) node
/// </summary>
public partial class CPlugVisualLines2D : CMwNod, IClass
{
    public static uint Id => 0x09014000;

    internal override uint GetId() => Id;
}
