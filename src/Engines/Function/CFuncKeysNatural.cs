namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncKeysNatural</c> (0x05030000) node
/// </summary>
public partial class CFuncKeysNatural : CMwNod, IClass
{
    public static uint Id => 0x05030000;

    internal override uint GetId() => Id;
}
