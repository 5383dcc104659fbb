/*
 * Exposes a block info's waypoint property, extra air and ground variant lists, character physics
 * property, fog volume box and two sounds through hidden generic interfaces whose default members
 * cast this to CGameCtnBlockInfo. Single-node properties are cast out through object and checked
 * on the way in against the exact node class. List properties are wrapped in ScopedNodeList views
 * when read and rebuilt from ToNodes when written.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMembers1<T0> where T0 : class
{
    public T0? WaypointSpecialProperty
    {
        get => (T0?)(object?)((CGameCtnBlockInfo)this).WaypointSpecialProperty;
        set => ((CGameCtnBlockInfo)this).WaypointSpecialProperty = value is null ? null : value is not CGameWaypointSpecialProperty node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}

/// <summary>
/// Five separate type arguments let each node kind take its own interface view; the two sounds
/// share T4.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMembers2<T0, T1, T2, T3, T4> where T0 : class where T1 : class where T2 : class where T3 : class where T4 : class
{
    public IReadOnlyList<T0?>? AdditionalVariantsAir
    {
        // Yields null when no air variant list exists, and a fresh ScopedNodeList over the block's
        // air variant references on every read, so two reads never return the same object.
        get => ((CGameCtnBlockInfo)this).AdditionalVariantsAir is not null
            ? new ScopedNodeList<CGameCtnBlockInfoVariantAir, T0?>(((CGameCtnBlockInfo)this).GetAdditionalVariantsAirInterfaceReferences, true, "AdditionalVariantsAir")
            : null;
        set => ((CGameCtnBlockInfo)this).AdditionalVariantsAir = value is null ? null : new(value.ToNodes<CGameCtnBlockInfoVariantAir, T0?>());
    }

    public IReadOnlyList<T1?>? AdditionalVariantsGround
    {
        get => ((CGameCtnBlockInfo)this).AdditionalVariantsGround is not null
            ? new ScopedNodeList<CGameCtnBlockInfoVariantGround, T1?>(((CGameCtnBlockInfo)this).GetAdditionalVariantsGroundInterfaceReferences, true, "AdditionalVariantsGround")
            : null;
        // A null value removes the ground variant list rather than emptying it.
        set => ((CGameCtnBlockInfo)this).AdditionalVariantsGround = value is null ? null : new(value.ToNodes<CGameCtnBlockInfoVariantGround, T1?>());
    }

    public T2? CharPhySpecialProperty
    {
        get => (T2?)(object?)((CGameCtnBlockInfo)this).CharPhySpecialProperty;
        set => ((CGameCtnBlockInfo)this).CharPhySpecialProperty = value is null ? null : value is not CPlugCharPhySpecialProperty node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public T3? FogVolumeBox
    {
        get => (T3?)(object?)((CGameCtnBlockInfo)this).FogVolumeBox;
        set => ((CGameCtnBlockInfo)this).FogVolumeBox = value is null ? null : value is not CPlugFogVolumeBox node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public T4? Sound1
    {
        get => (T4?)(object?)((CGameCtnBlockInfo)this).Sound1;
        set => ((CGameCtnBlockInfo)this).Sound1 = value is null ? null : value is not CPlugSound node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    /// <summary>
    /// Sound2 accepts the same CPlugSound node type as Sound1 and is stored in its own field.
    /// </summary>
    public T4? Sound2
    {
        get => (T4?)(object?)((CGameCtnBlockInfo)this).Sound2;
        set => ((CGameCtnBlockInfo)this).Sound2 = value is null ? null : value is not CPlugSound node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}
