namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncLightColor</c> (0x05019000) node
/// </summary>
public partial class CFuncLightColor : CMwNod, IClass
{
    public static uint Id => 0x05019000;

    internal override uint GetId() => Id;
}
