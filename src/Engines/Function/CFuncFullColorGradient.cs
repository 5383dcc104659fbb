namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncFullColorGradient</c> (0x05039000) node
/// </summary>
public partial class CFuncFullColorGradient : CMwNod, IClass
{
    public static uint Id => 0x05039000;

    internal override uint GetId() => Id;
}
