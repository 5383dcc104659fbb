namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCustomBeamModel</c> (0x09107000) node
/// </summary>
public partial class CPlugCustomBeamModel : CMwNod, IClass
{
    public static uint Id => 0x09107000;

    internal override uint GetId() => Id;
}
