namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncTreeSubVisualSequence</c> (0x05031000) node
/// </summary>
public partial class CFuncTreeSubVisualSequence : CMwNod, IClass
{
    public static uint Id => 0x05031000;

    internal override uint GetId() => Id;
}
