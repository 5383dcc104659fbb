/*
 * A profile chunk node type whose GetId override returns the static Id, which ties each instance
 * to its class id.
 */
namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_GlobalInterfaceSettings</c> (0x03179000).
/// </summary>
public partial class CGamePlayerProfileChunk_GlobalInterfaceSettings : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03179000;

    internal override uint GetId() => Id;
}
