namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxHeadTrack</c> (0x0A044000).
/// </summary>
public partial class CSceneFxHeadTrack : CMwNod, IClass
{
    public static uint Id => 0x0A044000;

    internal override uint GetId() => Id;
}
