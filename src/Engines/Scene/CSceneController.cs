namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneController</c> (0x0A00C000).
/// </summary>
public partial class CSceneController : CMwNod, IClass
{
    public static uint Id => 0x0A00C000;

    internal override uint GetId() => Id;
}
