/*
 * Exposes the effect nodes of a CPlugVisEntFxModel, four particle emitters and one light, through
 * default interface members that cast the implementer to that class. IPlugVisEntFxModelMembers1
 * lets the implementing type pick T0 for the emitters and T1 for the light, while
 * IPlugVisEntFxModel fixes them to IPlugParticleEmitterModel and IGxLightBall. Each getter casts
 * the stored node, and each setter stores null as is or requires the concrete node class.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Graphic;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Hidden from editor completion. The double cast through object lets any class T0 or T1 compile,
/// so a mismatch only shows up as InvalidCastException when a non-null node is read.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVisEntFxModelMembers1<T0, T1> where T0 : class where T1 : class
{
    T0? Part_Deactivated
    {
        get => (T0?)(object?)((CPlugVisEntFxModel)this).Part_Deactivated;
        // For example, assigning a CPlugParticleEmitterModel stores it, while any other object
        // implementing the emitter interface throws ArgumentException, because only the concrete
        // type can be stored.
        set => ((CPlugVisEntFxModel)this).Part_Deactivated = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? Part_DeactivatedShot
    {
        get => (T0?)(object?)((CPlugVisEntFxModel)this).Part_DeactivatedShot;
        set => ((CPlugVisEntFxModel)this).Part_DeactivatedShot = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? Part_TeleportSpawn
    {
        get => (T0?)(object?)((CPlugVisEntFxModel)this).Part_TeleportSpawn;
        set => ((CPlugVisEntFxModel)this).Part_TeleportSpawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? Part_TeleportUnspawn
    {
        get => (T0?)(object?)((CPlugVisEntFxModel)this).Part_TeleportUnspawn;
        set => ((CPlugVisEntFxModel)this).Part_TeleportUnspawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? TacticalLight
    {
        get => (T1?)(object?)((CPlugVisEntFxModel)this).TacticalLight;
        // Unlike the emitters, TacticalLight requires a GxLightBall, so T1 and T0 cannot be
        // treated as interchangeable.
        set => ((CPlugVisEntFxModel)this).TacticalLight = value is null ? null : value as GxLightBall ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// If anything other than a CPlugVisEntFxModel implements this interface, every member throws
/// InvalidCastException at the cast of this.
/// </summary>
public interface IPlugVisEntFxModel
{
    IPlugParticleEmitterModel? Part_Deactivated
    {
        get => (IPlugParticleEmitterModel?)((CPlugVisEntFxModel)this).Part_Deactivated;
        set => ((CPlugVisEntFxModel)this).Part_Deactivated = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModel? Part_DeactivatedShot
    {
        get => (IPlugParticleEmitterModel?)((CPlugVisEntFxModel)this).Part_DeactivatedShot;
        set => ((CPlugVisEntFxModel)this).Part_DeactivatedShot = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModel? Part_TeleportSpawn
    {
        get => (IPlugParticleEmitterModel?)((CPlugVisEntFxModel)this).Part_TeleportSpawn;
        set => ((CPlugVisEntFxModel)this).Part_TeleportSpawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModel? Part_TeleportUnspawn
    {
        get => (IPlugParticleEmitterModel?)((CPlugVisEntFxModel)this).Part_TeleportUnspawn;
        set => ((CPlugVisEntFxModel)this).Part_TeleportUnspawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IGxLightBall? TacticalLight
    {
        get => (IGxLightBall?)((CPlugVisEntFxModel)this).TacticalLight;
        set => ((CPlugVisEntFxModel)this).TacticalLight = value is null ? null : value as GxLightBall ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
