namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncPlug</c> (0x0500B000) node
/// </summary>
public partial class CFuncPlug : CMwNod, IClass
{
    public static uint Id => 0x0500B000;

    internal override uint GetId() => Id;
}
