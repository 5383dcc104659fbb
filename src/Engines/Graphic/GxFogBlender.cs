namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxFogBlender</c> (0x04008000) node
/// </summary>
public partial class GxFogBlender : CMwNod, IClass
{
    public static uint Id => 0x04008000;

    internal override uint GetId() => Id;
}
