namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncTreeRotate</c> (0x0501E000) node
/// </summary>
public partial class CFuncTreeRotate : CMwNod, IClass
{
    public static uint Id => 0x0501E000;

    internal override uint GetId() => Id;
}
