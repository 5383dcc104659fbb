using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMediaClipList</c> (0x09189000) node
/// </summary>
public partial class CPlugMediaClipList : CMwNod, IClass,
    IPlugMediaClipListTM2020
{
    public static uint Id => 0x09189000;

    internal override uint GetId() => Id;
}
