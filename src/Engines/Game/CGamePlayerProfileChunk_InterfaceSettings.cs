namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_InterfaceSettings</c> (0x0312E000).
/// </summary>
public partial class CGamePlayerProfileChunk_InterfaceSettings : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x0312E000;

    internal override uint GetId() => Id;
}
