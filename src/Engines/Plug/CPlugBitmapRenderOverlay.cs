namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderOverlay</c> (0x0909E000) node
/// </summary>
public partial class CPlugBitmapRenderOverlay : CMwNod, IClass
{
    public static uint Id => 0x0909E000;

    internal override uint GetId() => Id;
}
