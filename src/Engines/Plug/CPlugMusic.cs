namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMusic</c> (0x0901C000) node
/// </summary>
public partial class CPlugMusic : CMwNod, IClass
{
    public static uint Id => 0x0901C000;

    internal override uint GetId() => Id;
}
