/*
 * Generic counterpart of the object model accessors, with the exposed types chosen by the
 * implementer through T0, T1 and T2. Casting through object? lets the code compile for any class
 * type argument and defers the check to run time. A stored node that is not the requested type
 * makes the getter throw InvalidCastException. Setters still check against the concrete node
 * classes.
 */
using GBX.NET.Engines.GameData;
namespace GBX.NET.Interfaces.GameData;

#pragma warning disable IDE1006 // Naming Styles

#pragma warning disable IDE0040 // Add accessibility modifiers

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameObjectModelMembers1<T0, T1, T2>
    where T0 : class
    where T1 : class
    where T2 : class
{
    T0? Phy { get => (T0?)(object?)((CGameObjectModel)this).Phy; set => ((CGameObjectModel)this).Phy = value is null ? null : value as CGameObjectPhyModel ?? throw new ArgumentException("A GBX.NET node is required."); }
    /// <summary>
    /// Both dome properties use T1, so they are exposed as one type. A dome whose class does not
    /// convert to T1 is accepted on write but fails on read.
    /// </summary>
    T1? SlaveHealDome { get => (T1?)(object?)((CGameObjectModel)this).SlaveHealDome; set => ((CGameObjectModel)this).SlaveHealDome = value is null ? null : value as CGameObjectModel ?? throw new ArgumentException("A GBX.NET node is required."); }
    T1? SlaveShieldDome { get => (T1?)(object?)((CGameObjectModel)this).SlaveShieldDome; set => ((CGameObjectModel)this).SlaveShieldDome = value is null ? null : value as CGameObjectModel ?? throw new ArgumentException("A GBX.NET node is required."); }
    T2? Vis { get => (T2?)(object?)((CGameObjectModel)this).Vis; set => ((CGameObjectModel)this).Vis = value is null ? null : value as CGameObjectVisModel ?? throw new ArgumentException("A GBX.NET node is required."); }
}

#pragma warning restore IDE0040 // Add accessibility modifiers

#pragma warning restore IDE1006 // Naming Styles
