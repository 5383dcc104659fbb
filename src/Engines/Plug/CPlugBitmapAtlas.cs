namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapAtlas</c> (0x090A8000) node
/// </summary>
public partial class CPlugBitmapAtlas : CMwNod, IClass
{
    public static uint Id => 0x090A8000;

    internal override uint GetId() => Id;
}
