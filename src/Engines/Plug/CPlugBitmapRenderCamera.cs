namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderCamera</c> (0x09089000) node
/// </summary>
public partial class CPlugBitmapRenderCamera : CMwNod, IClass
{
    public static uint Id => 0x09089000;

    internal override uint GetId() => Id;
}
