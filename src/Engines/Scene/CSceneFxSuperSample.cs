namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxSuperSample</c> (0x0A035000).
/// </summary>
public partial class CSceneFxSuperSample : CMwNod, IClass
{
    public static uint Id => 0x0A035000;

    internal override uint GetId() => Id;
}
