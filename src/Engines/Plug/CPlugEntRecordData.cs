using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugEntRecordData</c> (0x0911F000) node
/// </summary>
public partial class CPlugEntRecordData : CMwNod, IClass,
    IPlugEntRecordData, IPlugEntRecordDataTM2020
{
    public static uint Id => 0x0911F000;

    internal override uint GetId() => Id;
}
