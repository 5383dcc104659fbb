namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimPoseGroup</c> (0x09137000) node
/// </summary>
public partial class CPlugAnimPoseGroup : CMwNod, IClass
{
    public static uint Id => 0x09137000;

    internal override uint GetId() => Id;
}
