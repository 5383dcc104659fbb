namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneConfig</c> (0x0A040000).
/// </summary>
public partial class CSceneConfig : CMwNod, IClass
{
    public static uint Id => 0x0A040000;

    internal override uint GetId() => Id;
}
