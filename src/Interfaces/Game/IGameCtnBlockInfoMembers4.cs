/*
 * Exposes properties of CGameCtnBlockInfo through caller-chosen types T0, T1 and T2, using default
 * interface members that cast this to CGameCtnBlockInfo and read or write its properties.
 * Single-node properties cast the stored node to the generic type on read, and on write they
 * require a node of one engine class. The two unit-info lists are wrapped on read and rebuilt as a
 * NodeRefList on write. Because of the cast, an implementer that is not a CGameCtnBlockInfo gets
 * an InvalidCastException on first access.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Hidden from editor completion lists. The class constraints let each generic value be null and be
/// cast through object.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMembers4<T0, T1, T2>
    where T0 : class
    where T1 : class
    where T2 : class
{
    public IReadOnlyList<T0>? AirBlockUnitInfos
    {
        // A null backing list reads as null, not as an empty list. Otherwise each read builds a
        // new ScopedNodeList from a delegate to GetAirBlockUnitInfosInterfaceReferences and the
        // property name.
        get => ((CGameCtnBlockInfo)(object)this).AirBlockUnitInfos is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, T0>(((CGameCtnBlockInfo)(object)this).GetAirBlockUnitInfosInterfaceReferences, true, nameof(AirBlockUnitInfos));
        // Writing null clears the list. Any other value is turned into engine nodes by ToNodes,
        // and a new NodeRefList is stored, not the caller's list.
        set => ((CGameCtnBlockInfo)(object)this).AirBlockUnitInfos = value is null ? null : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, T0>(value, false));
    }
    /// <summary>
    /// On read, a stored node that does not implement T1 throws InvalidCastException. On write, a
    /// non-null value that is not a CSceneMobil throws ArgumentException before anything is
    /// assigned.
    /// </summary>
    public T1? AirHelperMobil { get => (T1?)(object?)((CGameCtnBlockInfo)(object)this).AirHelperMobil; set => ((CGameCtnBlockInfo)(object)this).AirHelperMobil = value is null ? null : (object)value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public T1? ConstructionModeHelperMobil { get => (T1?)(object?)((CGameCtnBlockInfo)(object)this).ConstructionModeHelperMobil; set => ((CGameCtnBlockInfo)(object)this).ConstructionModeHelperMobil = value is null ? null : (object)value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<T0>? GroundBlockUnitInfos
    {
        get => ((CGameCtnBlockInfo)(object)this).GroundBlockUnitInfos is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, T0>(((CGameCtnBlockInfo)(object)this).GetGroundBlockUnitInfosInterfaceReferences, true, nameof(GroundBlockUnitInfos));
        set => ((CGameCtnBlockInfo)(object)this).GroundBlockUnitInfos = value is null ? null : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, T0>(value, false));
    }
    public T1? GroundHelperMobil { get => (T1?)(object?)((CGameCtnBlockInfo)(object)this).GroundHelperMobil; set => ((CGameCtnBlockInfo)(object)this).GroundHelperMobil = value is null ? null : (object)value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Pillar follows the same rule, with CGameCtnBlockInfoClassic as the required node type.
    /// </summary>
    public T2? Pillar { get => (T2?)(object?)((CGameCtnBlockInfo)(object)this).Pillar; set => ((CGameCtnBlockInfo)(object)this).Pillar = value is null ? null : (object)value as CGameCtnBlockInfoClassic ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
