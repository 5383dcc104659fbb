namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneCharVis</c> (0x0A019000).
/// </summary>
public partial class CSceneCharVis : CMwNod, IClass
{
    public static uint Id => 0x0A019000;

    internal override uint GetId() => Id;
}
