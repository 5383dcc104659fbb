namespace GBX.NET.Engines.Input;

/// <summary>
/// GameBox class <c>CInputReplay</c> (0x1300D000).
/// </summary>
public partial class CInputReplay : CMwNod, IClass
{
    public static uint Id => 0x1300D000;

    internal override uint GetId() => Id;
}
