namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxStereoscopy</c> (0x0A043000).
/// </summary>
public partial class CSceneFxStereoscopy : CMwNod, IClass
{
    public static uint Id => 0x0A043000;

    internal override uint GetId() => Id;
}
