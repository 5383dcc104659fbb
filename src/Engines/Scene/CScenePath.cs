namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CScenePath</c> (0x0A008000).
/// </summary>
public partial class CScenePath : CMwNod, IClass
{
    public static uint Id => 0x0A008000;

    internal override uint GetId() => Id;
}
