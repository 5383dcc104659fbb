/*
 * Declares the clip group node, whose GetId override returns the same fixed value as static Id.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaClipGroup</c> (0x0307A000).
/// </summary>
public partial class CGameCtnMediaClipGroup : CMwNod, IClass,
    IGameCtnMediaClipGroupTM2020
{
    public static uint Id => 0x0307A000;

    internal override uint GetId() => Id;
}
