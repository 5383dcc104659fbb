namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxEdgeBlender</c> (0x0A07D000).
/// </summary>
public partial class CSceneFxEdgeBlender : CMwNod, IClass
{
    public static uint Id => 0x0A07D000;

    internal override uint GetId() => Id;
}
