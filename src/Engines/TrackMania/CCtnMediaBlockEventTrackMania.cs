/*
 * Declares the media-block event class with its class id, 0x2407F000, which GetId returns; it adds
 * no members to CGameCtnMediaBlock.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CCtnMediaBlockEventTrackMania</c> (0x2407F000).
/// </summary>
public partial class CCtnMediaBlockEventTrackMania : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x2407F000;

    internal override uint GetId() => Id;
}
