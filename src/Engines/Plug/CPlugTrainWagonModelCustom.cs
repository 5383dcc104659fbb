namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTrainWagonModelCustom</c> (0x09121000) node
/// </summary>
public partial class CPlugTrainWagonModelCustom : CMwNod, IClass
{
    public static uint Id => 0x09121000;

    internal override uint GetId() => Id;
}
