namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualIndexedLines</c> (0x09009000) node
/// </summary>
public partial class CPlugVisualIndexedLines : CMwNod, IClass
{
    public static uint Id => 0x09009000;

    internal override uint GetId() => Id;
}
