/*
 * Default interface members that expose the fields of CPlugVehicleVisModelShared through generic
 * type parameters. Each one casts `this` to CPlugVehicleVisModelShared and forwards to the
 * same-named member there, so these defaults work only on that class, which implements all four
 * interfaces; on any other implementer the cast throws InvalidCastException. Single-node getters
 * cast the stored node to the generic type. Single-node setters store null as given, but reject a
 * non-null value that is not the expected concrete node type. List members wrap the class's
 * reference accessor in a ScopedNodeList when read, and convert incoming lists back to concrete
 * nodes when written.
 */
using TmEssentials;

namespace GBX.NET.Interfaces.Plug;

#pragma warning disable IDE1006

/// <summary>
/// Members of <see cref="GBX.NET.Engines.Plug.CPlugVehicleVisModelShared"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers6<T0, T1, T2, T3> where T0 : class where T1 : class where T2 : class where T3 : class
{
    /// <summary>
    /// Typed as T0, which CPlugVehicleVisModelShared binds to CPlugParticleMaterialImpactModel, so
    /// the getter's cast is an identity cast for that class.
    /// </summary>
    public T0 BodyMaterialImpact
    {
        // The cast goes through object because the compiler will not cast a concrete node type
        // straight to an open generic parameter. A null field gives null, since T0 is constrained
        // to reference types. A T0 that the stored node's type cannot convert to throws
        // InvalidCastException.
        get => (T0)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).BodyMaterialImpact;
        // Parsed as `value is null ? null : (value as X ?? throw ...)`. Null clears the field. A
        // value that is a CPlugParticleMaterialImpactModel is stored as-is. Any other non-null T0
        // makes `as` yield null, which reaches the throw, so the field keeps its old value.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).BodyMaterialImpact = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The T1 members bind to CPlugParticleEmitterModel and follow the same get/set pattern as
    /// BodyMaterialImpact. A setter rejects any non-null value that is not that emitter type.
    /// </summary>
    public T1 ExhaustFlameModel
    {
        get => (T1)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).ExhaustFlameModel;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).ExhaustFlameModel = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T1 ExhaustNitroModel
    {
        get => (T1)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).ExhaustNitroModel;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).ExhaustNitroModel = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T1 LightTrailParticle
    {
        get => (T1)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).LightTrailParticle;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).LightTrailParticle = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T1 MeshWaterSplashParticleModel
    {
        get => (T1)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).MeshWaterSplashParticleModel;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).MeshWaterSplashParticleModel = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The T2 members, from here through SoundWheelSurfaceRight, bind to CPlugLocatedSound. Each
    /// setter throws ArgumentException for a non-null value of another type, and each getter
    /// forwards the stored sound or null.
    /// </summary>
    public T2 SoundBodySurface_Deprecated
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundBodySurface_Deprecated;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundBodySurface_Deprecated = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundBrakeLights
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundBrakeLights;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundBrakeLights = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundBrakes
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundBrakes;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundBrakes = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEngine
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEngine;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEngine = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventBackFire
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBackFire;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBackFire = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventBeginFreeWheeling
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBeginFreeWheeling;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBeginFreeWheeling = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventBodyImpact
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBodyImpact;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBodyImpact = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventBodyPartDetached
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBodyPartDetached;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBodyPartDetached = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventBodyPartImpact
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBodyPartImpact;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventBodyPartImpact = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventEndFreeWheeling
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventEndFreeWheeling;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventEndFreeWheeling = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventGlassSmash
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventGlassSmash;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventGlassSmash = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventHelicoRelease
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventHelicoRelease;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventHelicoRelease = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventTurboStart
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventTurboStart;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventTurboStart = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventWheelJump
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventWheelJump;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventWheelJump = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundEventWheelLand
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventWheelLand;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundEventWheelLand = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundFreeWheeling
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundFreeWheeling;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundFreeWheeling = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundGearChange
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundGearChange;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundGearChange = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundHorn
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundHorn;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundHorn = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundRoar
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundRoar;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundRoar = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundSparkles
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundSparkles;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundSparkles = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundTurbo
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundTurbo;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundTurbo = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundVibrations
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundVibrations;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundVibrations = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundWheelSurfaceLeft
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundWheelSurfaceLeft;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundWheelSurfaceLeft = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 SoundWheelSurfaceRight
    {
        get => (T2)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundWheelSurfaceRight;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SoundWheelSurfaceRight = value is null ? null : value as GBX.NET.Engines.Plug.CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// SparkleParticle returns to T1 and reuses the emitter-model check from the exhaust and trail
    /// members.
    /// </summary>
    public T1 SparkleParticle
    {
        get => (T1)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SparkleParticle;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).SparkleParticle = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// WheelMaterialImpact shares type T0 with BodyMaterialImpact, so both accept only
    /// CPlugParticleMaterialImpactModel or null.
    /// </summary>
    public T0 WheelMaterialImpact
    {
        get => (T0)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).WheelMaterialImpact;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).WheelMaterialImpact = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// This list uses T3, which the class binds to CPlugVehicleVisEmitterModel. The getter reports
    /// null only when the class's field is null.
    /// </summary>
    public IReadOnlyList<T3>? WheelParticles
    {
        // A new ScopedNodeList is built on every read from the
        // GetWheelParticlesInterfaceReferences method group, with the name "WheelParticles". Two
        // reads therefore give two different wrapper objects, so reference equality between them
        // is not meaningful.
        get => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).WheelParticles is null ? null : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel, T3>(((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).GetWheelParticlesInterfaceReferences, true, "WheelParticles");
        // NodeInterfaceReferences.ToNodes turns the T3 items into CPlugVehicleVisEmitterModel
        // nodes. The target-typed `new(...)` then builds the field's own collection type from that
        // result. A null list sets the field to null rather than to an empty list.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).WheelParticles = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel, T3>(value, false));
    }
}

/// <summary>
/// A separate interface carrying only VehicleEmitters. The class binds its T0 to
/// CPlugVehicleVisEmitterModel, the same element type as WheelParticles in the interface above.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers7<T0> where T0 : class
{
    public IReadOnlyList<T0>? VehicleEmitters
    {
        // The getter follows the WheelParticles pattern, wrapping
        // GetVehicleEmittersInterfaceReferences in a fresh ScopedNodeList under the name
        // "VehicleEmitters". It returns null only when the field is null.
        get => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).VehicleEmitters is null ? null : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel, T0>(((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).GetVehicleEmittersInterfaceReferences, true, "VehicleEmitters");
        // Items go through NodeInterfaceReferences.ToNodes into CPlugVehicleVisEmitterModel before
        // being stored, and a null list clears the field.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).VehicleEmitters = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel, T0>(value, false));
    }
}

/// <summary>
/// The class binds T0 here to the nullable annotation `CFuncKeysReal?`. This still satisfies the
/// `class` constraint and signals that both members may be null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers8<T0> where T0: class
{
    /// <summary>
    /// Holds a CFuncKeysReal node, or null, on the CPlugVehicleVisModelShared field of the same
    /// name.
    /// </summary>
    public T0 LegacyDirtSpeedFromVehicleSpeedKmh
    {
        // The getter casts through object to T0, as the single-node members above do, and passes a
        // null field through unchanged.
        get => (T0)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).LegacyDirtSpeedFromVehicleSpeedKmh;
        // The setter checks against GBX.NET.Engines.Function.CFuncKeysReal rather than a Plug
        // type. Passing any other non-null node throws ArgumentException with the parameter name
        // "value".
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).LegacyDirtSpeedFromVehicleSpeedKmh = value is null ? null : value as GBX.NET.Engines.Function.CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Same check and forwarding as LegacyDirtSpeedFromVehicleSpeedKmh, applied to its own field on
    /// the class.
    /// </summary>
    public T0 LegacyWaterTrailFromSpeedKmh
    {
        get => (T0)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).LegacyWaterTrailFromSpeedKmh;
        // Null clears the field. A CFuncKeysReal is stored, and any other non-null value throws
        // before any assignment happens.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).LegacyWaterTrailFromSpeedKmh = value is null ? null : value as GBX.NET.Engines.Function.CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// An interface carrying only VehicleMaterialGroups, which the class binds to
/// CPlugVehicleMaterialGroup.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers9<T0> where T0 : class
{
    /// <summary>
    /// Unlike the other list members, the elements here are CPlugVehicleMaterialGroup nodes, so the
    /// conversions below name that type instead of an emitter model.
    /// </summary>
    public IReadOnlyList<T0>? VehicleMaterialGroups
    {
        // On each read, a new ScopedNodeList is created over
        // GetVehicleMaterialGroupsInterfaceReferences under the name "VehicleMaterialGroups". When
        // the underlying field is null, the getter yields null.
        get => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).VehicleMaterialGroups is null ? null : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugVehicleMaterialGroup, T0>(((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).GetVehicleMaterialGroupsInterfaceReferences, true, "VehicleMaterialGroups");
        // Incoming T0 items are converted by ToNodes into CPlugVehicleMaterialGroup nodes, and the
        // field's collection type is constructed from them. A null list stores null.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModelShared)this).VehicleMaterialGroups = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugVehicleMaterialGroup, T0>(value, false));
    }
}
