using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSkel</c> (0x090BA000) node
/// </summary>
public partial class CPlugSkel : CMwNod, IClass,
    IPlugSkel, IPlugSkelMP4
{
    public static uint Id => 0x090BA000;

    internal override uint GetId() => Id;
}
