namespace GBX.NET.Engines.Vision;

/// <summary>
/// GameBox class <c>CVisPostFx_ToneMapping</c> (0x0C030000) node
/// </summary>
public partial class CVisPostFx_ToneMapping : CMwNod, IClass
{
    public static uint Id => 0x0C030000;

    internal override uint GetId() => Id;
}
