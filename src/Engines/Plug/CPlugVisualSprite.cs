namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualSprite</c> (0x09010000) node
/// </summary>
public partial class CPlugVisualSprite : CMwNod, IClass
{
    public static uint Id => 0x09010000;

    internal override uint GetId() => Id;
}
