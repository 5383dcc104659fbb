namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCurveSimpleNod</c> (0x09185000) node
/// </summary>
public partial class CPlugCurveSimpleNod : CMwNod, IClass
{
    public static uint Id => 0x09185000;

    internal override uint GetId() => Id;
}
