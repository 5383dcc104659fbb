namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugTrigger_SWaypoint</c> (0x09178000) node
/// </summary>
public partial class NPlugTrigger_SWaypoint : CMwNod, IClass
{
    public static uint Id => 0x09178000;

    internal override uint GetId() => Id;
}
