namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugModelShading</c> (0x0900E000) node
/// </summary>
public partial class CPlugModelShading : CMwNod, IClass
{
    public static uint Id => 0x0900E000;

    internal override uint GetId() => Id;
}
