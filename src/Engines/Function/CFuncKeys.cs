namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncKeys</c> (0x05002000) node
/// </summary>
public partial class CFuncKeys : CMwNod, IClass
{
    public static uint Id => 0x05002000;

    internal override uint GetId() => Id;
}
