namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugResource</c> (0x090BE000) node
/// </summary>
public partial class CPlugResource : CMwNod, IClass
{
    public static uint Id => 0x090BE000;

    internal override uint GetId() => Id;
}
