namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncColorGradient</c> (0x05038000) node
/// </summary>
public partial class CFuncColorGradient : CMwNod, IClass
{
    public static uint Id => 0x05038000;

    internal override uint GetId() => Id;
}
