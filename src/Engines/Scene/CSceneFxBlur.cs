namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxBlur</c> (0x0A07A000).
/// </summary>
public partial class CSceneFxBlur : CMwNod, IClass
{
    public static uint Id => 0x0A07A000;

    internal override uint GetId() => Id;
}
