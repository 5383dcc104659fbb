namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncKeysTrans</c> (0x05003000) node
/// </summary>
public partial class CFuncKeysTrans : CMwNod, IClass
{
    public static uint Id => 0x05003000;

    internal override uint GetId() => Id;
}
