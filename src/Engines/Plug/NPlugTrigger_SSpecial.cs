namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugTrigger_SSpecial</c> (0x09179000) node
/// </summary>
public partial class NPlugTrigger_SSpecial : CMwNod, IClass
{
    public static uint Id => 0x09179000;

    internal override uint GetId() => Id;
}
