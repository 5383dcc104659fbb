namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxBloomData</c> (0x0A03F000).
/// </summary>
public partial class CSceneFxBloomData : CMwNod, IClass
{
    public static uint Id => 0x0A03F000;

    internal override uint GetId() => Id;
}
