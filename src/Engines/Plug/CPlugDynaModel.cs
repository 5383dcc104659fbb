namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDynaModel</c> (0x0912F000) node
/// </summary>
public partial class CPlugDynaModel : CMwNod, IClass
{
    public static uint Id => 0x0912F000;

    internal override uint GetId() => Id;
}
