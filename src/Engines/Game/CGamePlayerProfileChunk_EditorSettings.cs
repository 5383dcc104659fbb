namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_EditorSettings</c> (0x03163000).
/// </summary>
public partial class CGamePlayerProfileChunk_EditorSettings : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03163000;

    internal override uint GetId() => Id;
}
