/*
 * Declares this player profile chunk class with its class id, 0x240D5000, which GetId returns; it
 * adds no members to CGamePlayerProfileChunk.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_TrackManiaSettings</c> (0x240D5000).
/// </summary>
public partial class CGamePlayerProfileChunk_TrackManiaSettings : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x240D5000;

    internal override uint GetId() => Id;
}
