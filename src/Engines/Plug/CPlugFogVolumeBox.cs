namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFogVolumeBox</c> (0x090D5000) node
/// </summary>
public partial class CPlugFogVolumeBox : CMwNod, IClass
{
    public static uint Id => 0x090D5000;

    internal override uint GetId() => Id;
}
