namespace GBX.NET.Engines.Script;

/// <summary>
/// GameBox class <c>CScriptTraitsPersistent</c> (0x11001000).
/// </summary>
public partial class CScriptTraitsPersistent : CMwNod, IClass
{
    public static uint Id => 0x11001000;

    internal override uint GetId() => Id;
}
