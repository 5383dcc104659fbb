using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimSkelJointGroup</c> (0x09133000) node
/// </summary>
public partial class CPlugAnimSkelJointGroup : CMwNod, IClass,
    IPlugAnimSkelJointGroup
{
    public static uint Id => 0x09133000;

    internal override uint GetId() => Id;
}
