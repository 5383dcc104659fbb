namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightDirectional</c> (0x04007000) node
/// </summary>
public partial class GxLightDirectional : CMwNod, IClass
{
    public static uint Id => 0x04007000;

    internal override uint GetId() => Id;
}
