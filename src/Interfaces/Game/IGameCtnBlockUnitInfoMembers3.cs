using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The member declaration for <see cref="CGameCtnBlockUnitInfo"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGameCtnBlockUnitInfoMembers3<T>
    where T : class
{
    /// <summary>
    /// Clips
    /// </summary>
    public IReadOnlyList<T>? Clips { get => ((CGameCtnBlockUnitInfo)this).Clips is not null ? new ScopedNodeList<CGameCtnBlockInfoClip, T>(((CGameCtnBlockUnitInfo)this).GetClipsInterfaceReferences, true, "Clips") : null; set => ((CGameCtnBlockUnitInfo)this).Clips = value is null ? null : new NodeRefList<CGameCtnBlockInfoClip>(NodeInterfaceReferences.ToNodes<CGameCtnBlockInfoClip, T>(value)); }
}
