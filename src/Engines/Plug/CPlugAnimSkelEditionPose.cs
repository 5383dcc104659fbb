namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimSkelEditionPose</c> (0x0913A000) node
/// </summary>
public partial class CPlugAnimSkelEditionPose : CMwNod, IClass
{
    public static uint Id => 0x0913A000;

    internal override uint GetId() => Id;
}
