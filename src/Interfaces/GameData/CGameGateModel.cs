/*
 * Lets callers read and write the armor, three gate sounds and collision shape of a
 * CGameGateModel, either through caller-chosen generic types or through the Plug and GameData
 * interfaces. Every member is a default interface implementation that casts this to CGameGateModel
 * and forwards to its property, so the state lives on that node and an implementer of another type
 * fails with InvalidCastException. Setters pass null through; any other value must be the concrete
 * node class, or they throw ArgumentException.
 */
using System.ComponentModel;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// T0 maps to the armor, T1 is shared by all three sounds and T2 maps to the shape, so a single
/// type argument types every sound property.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameGateModelMembers1<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
    /// <summary>
    /// The getter casts through object, so a T0 that the stored node cannot convert to fails at
    /// runtime with InvalidCastException rather than at compile time.
    /// </summary>
    T0? Armor { get => (T0?)(object?)((CGameGateModel)this).Armor; set => ((CGameGateModel)this).Armor = value is not null ? value as CGameArmorModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T1? GateCloseSound { get => (T1?)(object?)((CGameGateModel)this).GateCloseSound; set => ((CGameGateModel)this).GateCloseSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T1? GateOpenSound { get => (T1?)(object?)((CGameGateModel)this).GateOpenSound; set => ((CGameGateModel)this).GateOpenSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T1? GateSound { get => (T1?)(object?)((CGameGateModel)this).GateSound; set => ((CGameGateModel)this).GateSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    T2? Shape { get => (T2?)(object?)((CGameGateModel)this).Shape; set => ((CGameGateModel)this).Shape = value is not null ? value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

public interface IGameGateModel
{
    IGameArmorModel? Armor { get => (IGameArmorModel?)((CGameGateModel)this).Armor; set => ((CGameGateModel)this).Armor = value is not null ? value as CGameArmorModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    IPlugSound? GateCloseSound { get => (IPlugSound?)((CGameGateModel)this).GateCloseSound; set => ((CGameGateModel)this).GateCloseSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    IPlugSound? GateOpenSound { get => (IPlugSound?)((CGameGateModel)this).GateOpenSound; set => ((CGameGateModel)this).GateOpenSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    IPlugSound? GateSound { get => (IPlugSound?)((CGameGateModel)this).GateSound; set => ((CGameGateModel)this).GateSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    IPlugSurface? Shape { get => (IPlugSurface?)((CGameGateModel)this).Shape; set => ((CGameGateModel)this).Shape = value is not null ? value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
