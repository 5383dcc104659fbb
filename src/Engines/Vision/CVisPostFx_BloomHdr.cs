namespace GBX.NET.Engines.Vision;

/// <summary>
/// GameBox class <c>CVisPostFx_BloomHdr</c> (0x0C032000) node
/// </summary>
public partial class CVisPostFx_BloomHdr : CMwNod, IClass
{
    public static uint Id => 0x0C032000;

    internal override uint GetId() => Id;
}
