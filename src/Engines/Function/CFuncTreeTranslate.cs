namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncTreeTranslate</c> (0x0500D000) node
/// </summary>
public partial class CFuncTreeTranslate : CMwNod, IClass
{
    public static uint Id => 0x0500D000;

    internal override uint GetId() => Id;
}
