namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMaterialColorTargetTable</c> (0x0915E000) node
/// </summary>
public partial class CPlugMaterialColorTargetTable : CMwNod, IClass
{
    public static uint Id => 0x0915E000;

    internal override uint GetId() => Id;
}
