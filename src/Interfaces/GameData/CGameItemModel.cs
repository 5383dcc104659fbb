/*
 * Splits CGameItemModel node references into hidden generic interfaces, each grouping properties
 * that share type parameters, so a consumer can see, for example, the three pilot and stem
 * materials as one caller-chosen type. Each property is a default member that casts this to
 * CGameItemModel and forwards to the matching property, so implementers that are not
 * CGameItemModel fail with InvalidCastException. Writing null clears the reference. Writing any
 * other object requires the concrete GBX.NET node class named in the setter, or ArgumentException
 * is thrown.
 */
using System.ComponentModel;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// T0 is the type for ArchetypeFid, which is itself a CGameItemModel reference, and T1 is the type
/// for DefaultPlacement, a CGameItemPlacementParam.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers3<T0, T1> where T0 : class where T1 : class
{
    /// <summary>
    /// Reading goes through an object cast, so if T0 is a type the stored CGameItemModel cannot
    /// convert to, the getter throws InvalidCastException instead of returning null.
    /// </summary>
    T0? ArchetypeFid { get => (T0?)(object?)((CGameItemModel)this).ArchetypeFid; set => ((CGameItemModel)this).ArchetypeFid = value is not null ? value as CGameItemModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T1? DefaultPlacement { get => (T1?)(object?)((CGameItemModel)this).DefaultPlacement; set => ((CGameItemModel)this).DefaultPlacement = value is not null ? value as CGameItemPlacementParam ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers5<T0> where T0 : class
{
    T0? GameSkin { get => (T0?)(object?)((CGameItemModel)this).GameSkin; set => ((CGameItemModel)this).GameSkin = value is not null ? value as CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

/// <summary>
/// The two parameters are independent because the low-quality solid is a CPlugSolid and the vehicle
/// is a CSceneMobil, so each needs its own type argument.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers6<T0, T1> where T0 : class where T1 : class
{
    T0? LowQualitySolid { get => (T0?)(object?)((CGameItemModel)this).LowQualitySolid; set => ((CGameItemModel)this).LowQualitySolid = value is not null ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T1? Vehicle { get => (T1?)(object?)((CGameItemModel)this).Vehicle; set => ((CGameItemModel)this).Vehicle = value is not null ? value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers7<T0> where T0 : class
{
    T0? RaceInterfaceFid { get => (T0?)(object?)((CGameItemModel)this).RaceInterfaceFid; set => ((CGameItemModel)this).RaceInterfaceFid = value is not null ? value as CScene2d ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers8<T0> where T0 : class
{
    T0? AudioEnvironmentInCar { get => (T0?)(object?)((CGameItemModel)this).AudioEnvironmentInCar; set => ((CGameItemModel)this).AudioEnvironmentInCar = value is not null ? value as CPlugAudioEnvironment ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

/// <summary>
/// All three properties share T0 because each setter takes a CPlugMaterial, so one argument such as
/// CPlugMaterial itself types MaterialPilot, StemBumpMaterial and StemMaterial alike.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers9<T0> where T0 : class
{
    T0? MaterialPilot { get => (T0?)(object?)((CGameItemModel)this).MaterialPilot; set => ((CGameItemModel)this).MaterialPilot = value is not null ? value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    T0? StemBumpMaterial { get => (T0?)(object?)((CGameItemModel)this).StemBumpMaterial; set => ((CGameItemModel)this).StemBumpMaterial = value is not null ? value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    T0? StemMaterial { get => (T0?)(object?)((CGameItemModel)this).StemMaterial; set => ((CGameItemModel)this).StemMaterial = value is not null ? value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers10<T0> where T0 : class
{
    T0? DecoratorSolid { get => (T0?)(object?)((CGameItemModel)this).DecoratorSolid; set => ((CGameItemModel)this).DecoratorSolid = value is not null ? value as CPlugDecoratorSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

/// <summary>
/// As with the pilot materials, MaterialDetails, MaterialGlass and MaterialSkin all resolve to
/// CPlugMaterial and share T0.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameItemModelMembers11<T0> where T0 : class
{
    T0? MaterialDetails { get => (T0?)(object?)((CGameItemModel)this).MaterialDetails; set => ((CGameItemModel)this).MaterialDetails = value is not null ? value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T0? MaterialGlass { get => (T0?)(object?)((CGameItemModel)this).MaterialGlass; set => ((CGameItemModel)this).MaterialGlass = value is not null ? value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    /// <summary>
    /// For example, assigning an object whose runtime type is not CPlugMaterial makes the as cast
    /// yield null, and the coalescing throw raises ArgumentException naming the parameter value.
    /// </summary>
    T0? MaterialSkin { get => (T0?)(object?)((CGameItemModel)this).MaterialSkin; set => ((CGameItemModel)this).MaterialSkin = value is not null ? value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
