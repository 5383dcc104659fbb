/*
 * Declares this media-block class with its class id, 0x24092000, which GetId returns; it adds no
 * members to CGameCtnMediaBlock.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CCtnMediaBlockUiTMSimpleEvtsDisplay</c> (0x24092000).
/// </summary>
public partial class CCtnMediaBlockUiTMSimpleEvtsDisplay : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x24092000;

    internal override uint GetId() => Id;
}
