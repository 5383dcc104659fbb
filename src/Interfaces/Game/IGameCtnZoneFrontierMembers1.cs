using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameCtnZoneFrontierMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// A null backing list reads as null rather than empty. The returned list is a view built over
    /// the interface references, and it may hold null entries.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<T0?>? CompatibleZones
    {
        get => ((CGameCtnZoneFrontier)this).CompatibleZones is not null ? new ScopedNodeList<CGameCtnZoneFusionInfo, T0?>(((CGameCtnZoneFrontier)this).GetCompatibleZonesInterfaceReferences, original: true, nameof(CompatibleZones)) : null;

        // Assigning builds a new NodeRefList; null entries are kept there, as on
        // read, where they can appear too.
        set => ((CGameCtnZoneFrontier)this).CompatibleZones = value is null ? null : new NodeRefList<CGameCtnZoneFusionInfo>(NodeInterfaceReferences.ToNodes<CGameCtnZoneFusionInfo, T0?>(value, original: false));
    }
}
