namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncSegment</c> (0x05037000) node
/// </summary>
public partial class CFuncSegment : CMwNod, IClass
{
    public static uint Id => 0x05037000;

    internal override uint GetId() => Id;
}
