/*
 * Generic accessors for a CGameVehicleModel's physics and visual models, typed as the
 * implementer's T0 and T1. Reads cast the stored node through object? to the requested type.
 * Writes store null or require the matching concrete class.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.GameData;

#pragma warning disable IDE1006 // Naming Styles

#pragma warning disable IDE0040 // Add accessibility modifiers

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameVehicleModelMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    T0? PhyModel { get => (T0?)(object?)((CGameVehicleModel)this).PhyModel; set => ((CGameVehicleModel)this).PhyModel = value is null ? null : value as CPlugVehiclePhyModel ?? throw new ArgumentException("A GBX.NET node is required."); }
    /// <summary>
    /// For example, assigning a node whose class is not CPlugVehicleVisModel and does not derive
    /// from it makes as yield null, so ArgumentException is thrown and VisModel is left unchanged.
    /// </summary>
    T1? VisModel { get => (T1?)(object?)((CGameVehicleModel)this).VisModel; set => ((CGameVehicleModel)this).VisModel = value is null ? null : value as CPlugVehicleVisModel ?? throw new ArgumentException("A GBX.NET node is required."); }
}

#pragma warning restore IDE0040 // Add accessibility modifiers

#pragma warning restore IDE1006 // Naming Styles
