namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDayTime</c> (0x09181000) node
/// </summary>
public partial class CPlugDayTime : CMwNod, IClass
{
    public static uint Id => 0x09181000;

    internal override uint GetId() => Id;
}
