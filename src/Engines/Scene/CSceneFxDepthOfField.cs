namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxDepthOfField</c> (0x0A077000).
/// </summary>
public partial class CSceneFxDepthOfField : CMwNod, IClass
{
    public static uint Id => 0x0A077000;

    internal override uint GetId() => Id;
}
