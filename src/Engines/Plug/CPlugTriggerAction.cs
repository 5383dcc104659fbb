namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTriggerAction</c> (0x09104000) node
/// </summary>
public partial class CPlugTriggerAction : CMwNod, IClass
{
    public static uint Id => 0x09104000;

    internal override uint GetId() => Id;
}
