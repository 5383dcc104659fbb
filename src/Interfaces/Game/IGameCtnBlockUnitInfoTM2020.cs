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
public partial interface IGameCtnBlockUnitInfoTM2020
{
    /// <summary>
    /// ClipsBottom
    /// </summary>
    public IReadOnlyList<IGameCtnBlockInfoClipTM2020>? ClipsBottom { get => ((CGameCtnBlockUnitInfo)this).ClipsBottom is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(((CGameCtnBlockUnitInfo)this).GetClipsBottomInterfaceReferences, true, "ClipsBottom") : null; set => ((CGameCtnBlockUnitInfo)this).ClipsBottom = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(value)); }
    
    /// <summary>
    /// ClipsEast
    /// </summary>
    public IReadOnlyList<IGameCtnBlockInfoClipTM2020>? ClipsEast { get => ((CGameCtnBlockUnitInfo)this).ClipsEast is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(((CGameCtnBlockUnitInfo)this).GetClipsEastInterfaceReferences, true, "ClipsEast") : null; set => ((CGameCtnBlockUnitInfo)this).ClipsEast = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(value)); }
    
    /// <summary>
    /// ClipsNorth
    /// </summary>
    public IReadOnlyList<IGameCtnBlockInfoClipTM2020>? ClipsNorth { get => ((CGameCtnBlockUnitInfo)this).ClipsNorth is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(((CGameCtnBlockUnitInfo)this).GetClipsNorthInterfaceReferences, true, "ClipsNorth") : null; set => ((CGameCtnBlockUnitInfo)this).ClipsNorth = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(value)); }
    
    /// <summary>
    /// ClipsSouth
    /// </summary>
    public IReadOnlyList<IGameCtnBlockInfoClipTM2020>? ClipsSouth { get => ((CGameCtnBlockUnitInfo)this).ClipsSouth is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(((CGameCtnBlockUnitInfo)this).GetClipsSouthInterfaceReferences, true, "ClipsSouth") : null; set => ((CGameCtnBlockUnitInfo)this).ClipsSouth = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(value)); }
    
    /// <summary>
    /// ClipsTop
    /// </summary>
    public IReadOnlyList<IGameCtnBlockInfoClipTM2020>? ClipsTop { get => ((CGameCtnBlockUnitInfo)this).ClipsTop is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(((CGameCtnBlockUnitInfo)this).GetClipsTopInterfaceReferences, true, "ClipsTop") : null; set => ((CGameCtnBlockUnitInfo)this).ClipsTop = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(value)); }
    
    /// <summary>
    /// ClipsWest
    /// </summary>
    public IReadOnlyList<IGameCtnBlockInfoClipTM2020>? ClipsWest { get => ((CGameCtnBlockUnitInfo)this).ClipsWest is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(((CGameCtnBlockUnitInfo)this).GetClipsWestInterfaceReferences, true, "ClipsWest") : null; set => ((CGameCtnBlockUnitInfo)this).ClipsWest = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020>(value)); }
}
