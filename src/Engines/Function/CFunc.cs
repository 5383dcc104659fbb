namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFunc</c> (0x05010000) node
/// </summary>
public partial class CFunc : CMwNod, IClass
{
    public static uint Id => 0x05010000;

    internal override uint GetId() => Id;
}
