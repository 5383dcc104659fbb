/*
 * A profile chunk node type whose class id comes from the static Id, returned by its GetId
 * override.
 */
namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_ScriptPersistentTraits</c> (0x03170000).
/// </summary>
public partial class CGamePlayerProfileChunk_ScriptPersistentTraits : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03170000;

    internal override uint GetId() => Id;
}
