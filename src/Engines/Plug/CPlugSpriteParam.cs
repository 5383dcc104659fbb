namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSpriteParam</c> (0x090AC000) node
/// </summary>
public partial class CPlugSpriteParam : CMwNod, IClass
{
    public static uint Id => 0x090AC000;

    internal override uint GetId() => Id;
}
