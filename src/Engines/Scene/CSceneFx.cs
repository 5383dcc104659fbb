using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFx</c> (0x0A072000).
/// </summary>
public partial class CSceneFx : CMwNod, IClass,
    ISceneFx
{
    public static uint Id => 0x0A072000;

    internal override uint GetId() => Id;
}
