namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneTrafficGraph</c> (0x0A062000).
/// </summary>
public partial class CSceneTrafficGraph : CMwNod, IClass
{
    public static uint Id => 0x0A062000;

    internal override uint GetId() => Id;
}
