/*
 * Two generic interfaces over CGameObjectVisModel. The first exposes the animation and the shaded
 * mesh as T0 and T1, and the second exposes a Solid node as its own T0. Because they are separate
 * declarations, a type can take on either set with independent type arguments.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.GameData;

#pragma warning disable IDE1006 // Naming Styles

#pragma warning disable IDE0040 // Add accessibility modifiers

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameObjectVisModelMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    T0? LocAnim { get => (T0?)(object?)((CGameObjectVisModel)this).LocAnim; set => ((CGameObjectVisModel)this).LocAnim = value is null ? null : value as CPlugAnimLocSimple ?? throw new ArgumentException("A GBX.NET node is required."); }
    T1? MeshShaded { get => (T1?)(object?)((CGameObjectVisModel)this).MeshShaded; set => ((CGameObjectVisModel)this).MeshShaded = value is null ? null : value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required."); }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameObjectVisModelMembers3<T0>
    where T0 : class
{
    /// <summary>
    /// Writes accept only a CPlugSolid or a class derived from it. Anything else throws
    /// ArgumentException and leaves Solid unchanged.
    /// </summary>
    T0? Solid { get => (T0?)(object?)((CGameObjectVisModel)this).Solid; set => ((CGameObjectVisModel)this).Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required."); }
}

#pragma warning restore IDE0040 // Add accessibility modifiers

#pragma warning restore IDE1006 // Naming Styles
