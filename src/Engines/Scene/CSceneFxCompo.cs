namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxCompo</c> (0x0A076000). Base of <see cref="CSceneFxDistor2d"/>.
/// </summary>
public partial class CSceneFxCompo : CMwNod, IClass
{
    public static uint Id => 0x0A076000;

    internal override uint GetId() => Id;
}
