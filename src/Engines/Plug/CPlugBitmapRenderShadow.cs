namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderShadow</c> (0x0900B000) node
/// </summary>
public partial class CPlugBitmapRenderShadow : CMwNod, IClass
{
    public static uint Id => 0x0900B000;

    internal override uint GetId() => Id;
}
