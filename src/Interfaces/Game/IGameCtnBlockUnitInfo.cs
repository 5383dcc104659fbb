using System.Collections.Generic;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Structure for CGameCtnBlockUnitInfo.
/// </summary>
public partial interface IGameCtnBlockUnitInfo : IGameCtnBlockUnitInfoMembers3<IGameCtnBlockInfoClip>
{
    /// <summary>
    /// Clips
    /// </summary>
    public new IReadOnlyList<IGameCtnBlockInfoClip>? Clips { get => ((CGameCtnBlockUnitInfo)this).Clips is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClip>(((CGameCtnBlockUnitInfo)this).GetClipsInterfaceReferences, true, "Clips") : null; set => ((CGameCtnBlockUnitInfo)this).Clips = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClip>(value)); }
}
