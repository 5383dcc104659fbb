namespace GBX.NET.Engines.Script;

/// <summary>
/// GameBox class <c>CScriptTraitsMetadata</c> (0x11002000).
/// </summary>
public partial class CScriptTraitsMetadata : CMwNod, IClass
{
    public static uint Id => 0x11002000;

    internal override uint GetId() => Id;
}
