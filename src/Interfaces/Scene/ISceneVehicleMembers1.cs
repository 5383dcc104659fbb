/*
 * Lets a CSceneVehicle expose its environment, materials, structure and tunings under
 * caller-chosen types T0 to T3. Each member casts this to CSceneVehicle.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using System;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneVehicleMembers1<T0, T1, T2, T3>
    where T0 : class
    where T1 : class
    where T2 : class
    where T3 : class
{
    T0? Environment
    {
        // Going through object allows the conversion to an unrelated T0. A stored node that isn't
        // a T0 throws InvalidCastException, while null stays null.
        get => (T0?)(object?)((CSceneVehicle)this).Environment;
        // Null clears the field. A value that isn't the matching node class throws
        // ArgumentException, and the three members below follow the same rule.
        set => ((CSceneVehicle)this).Environment = (object?)value is null ? null : value as CSceneVehicleEnvironment ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? VehicleMaterials
    {
        get => (T1?)(object?)((CSceneVehicle)this).VehicleMaterials;
        set => ((CSceneVehicle)this).VehicleMaterials = (object?)value is null ? null : value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T2? VehicleStruct
    {
        get => (T2?)(object?)((CSceneVehicle)this).VehicleStruct;
        set => ((CSceneVehicle)this).VehicleStruct = (object?)value is null ? null : value as CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T3? VehicleTunings
    {
        get => (T3?)(object?)((CSceneVehicle)this).VehicleTunings;
        set => ((CSceneVehicle)this).VehicleTunings = (object?)value is null ? null : value as CPlugVehiclePhyTunings ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
