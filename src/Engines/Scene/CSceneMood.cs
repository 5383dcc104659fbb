namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneMood</c> (0x0A042000).
/// </summary>
public partial class CSceneMood : CMwNod, IClass
{
    public static uint Id => 0x0A042000;

    internal override uint GetId() => Id;
}
