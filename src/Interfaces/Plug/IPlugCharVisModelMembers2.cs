/*
 * Exposes the node-reference slots of a CPlugCharVisModel under four caller-chosen class types, so
 * code can read and write them through an interface typed by T0 to T3 instead of the concrete node
 * classes. Each property is a default interface member with no state of its own: it casts the
 * implementing instance to CPlugCharVisModel and forwards to that class's property of the same
 * name. Getters convert the stored node to the requested type parameter, and setters accept either
 * null, which clears the slot, or an object of the slot's concrete node type, and throw
 * ArgumentException for anything else. T0 is backed by CPlugBeamEmitterModel, T1 by
 * CPlugParticleMaterialImpactModel, T2 by CPlugParticleEmitterModel and T3 by CPlugSound.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Interface for a plug character visual model.
/// </summary>
/// <typeparam name="T0">A non-null class subtype</typeparam>
/// <typeparam name="T1">A non-null class subtype</typeparam>
/// <typeparam name="T2">A non-null class subtype</typeparam>
/// <typeparam name="T3">A non-null class subtype</typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCharVisModelMembers2<T0, T1, T2, T3>
    where T0 : class
    where T1 : class
    where T2 : class
    where T3 : class
{
    /// <summary>
    /// The only member typed by T0. Because this is a default interface member, callers reach it
    /// only through a reference typed as this interface. It does not become a public member of the
    /// implementing class.
    /// </summary>
    public T0? AttractorModel
    {
        // Casting this through object lets the compiler accept an interface-to-class conversion it
        // would otherwise reject. If the implementer is not a CPlugCharVisModel, every access
        // throws InvalidCastException. The stored node then passes through object? to T0?, so a
        // null slot returns null. A non-null node that is not a T0 throws InvalidCastException,
        // for example when T0 is string.
        get => (T0?)(object?)((CPlugCharVisModel)(object)this).AttractorModel;
        // The ?? throw binds inside the true branch of the conditional. So null skips the type
        // test and clears the slot. A non-null value that the as-conversion turns into null throws
        // ArgumentException naming value, and nothing is assigned. Example: a
        // CPlugBeamEmitterModel instance is stored, while any other object typed T0 throws.
        set => ((CPlugCharVisModel)(object)this).AttractorModel = value is not null ? value as CPlugBeamEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// First of the T1 slots. With LandMaterialImpact and WalkStepMaterialImpact it shares the
    /// CPlugParticleMaterialImpactModel backing type, so the same T1 value type works for all
    /// three.
    /// </summary>
    public T1? JumpMaterialImpact
    {
        // A null slot comes back as null. A stored node comes back as T1 only if it is one;
        // otherwise the cast throws InvalidCastException rather than returning null.
        get => (T1?)(object?)((CPlugCharVisModel)(object)this).JumpMaterialImpact;
        // The as-test checks for CPlugParticleMaterialImpactModel or a subtype of it. Any other
        // object reaches the throw, including instances of the other node classes used in this
        // interface, such as CPlugSound.
        set => ((CPlugCharVisModel)(object)this).JumpMaterialImpact = value is not null ? value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// A separate slot from JumpMaterialImpact: assigning here leaves the jump slot untouched, and
    /// the setter does not compare values across slots.
    /// </summary>
    public T1? LandMaterialImpact
    {
        get => (T1?)(object?)((CPlugCharVisModel)(object)this).LandMaterialImpact;
        set => ((CPlugCharVisModel)(object)this).LandMaterialImpact = value is not null ? value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Start of the T2 slots, which run through Particle_Turbo. Each one is backed by
    /// CPlugParticleEmitterModel and uses the same cast-and-forward getter and the same
    /// null-or-typed setter.
    /// </summary>
    public T2? Particle_Deactivated
    {
        // The double cast is needed because T2 has no declared relation to
        // CPlugParticleEmitterModel. A direct cast from the node type to T2 would not compile,
        // while a cast from object? is checked only at run time.
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_Deactivated;
        // Setting null never reaches the as-test, so clearing a slot always succeeds once the cast
        // of this to CPlugCharVisModel has succeeded.
        set => ((CPlugCharVisModel)(object)this).Particle_Deactivated = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T2? Particle_DeactivatedShot
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_DeactivatedShot;
        set => ((CPlugCharVisModel)(object)this).Particle_DeactivatedShot = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Read and written through exactly the same path as the other particle slots. Nothing here
    /// treats it differently.
    /// </summary>
    public T2? Particle_Deprecated_InjuredLight
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_Deprecated_InjuredLight;
        // Assigning a CPlugParticleEmitterModel subtype passes the as-test and is stored. Reading
        // it back then succeeds only if that object is also a T2.
        set => ((CPlugCharVisModel)(object)this).Particle_Deprecated_InjuredLight = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T2? Particle_EvolutionChange
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_EvolutionChange;
        set => ((CPlugCharVisModel)(object)this).Particle_EvolutionChange = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Independent of Particle_EvolutionChange. Each property forwards to its own same-named member
    /// on the model.
    /// </summary>
    public T2? Particle_EvolutionInProgress
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_EvolutionInProgress;
        set => ((CPlugCharVisModel)(object)this).Particle_EvolutionInProgress = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T2? Particle_JumpPad
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_JumpPad;
        set => ((CPlugCharVisModel)(object)this).Particle_JumpPad = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Particle_ShieldDestroyed and Particle_ShieldDestroyed_Mesh are separate slots. The setter
    /// checks only the value's type, so one emitter instance can be assigned to both.
    /// </summary>
    public T2? Particle_ShieldDestroyed
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_ShieldDestroyed;
        set => ((CPlugCharVisModel)(object)this).Particle_ShieldDestroyed = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T2? Particle_ShieldDestroyed_Mesh
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_ShieldDestroyed_Mesh;
        set => ((CPlugCharVisModel)(object)this).Particle_ShieldDestroyed_Mesh = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Setting this slot does not touch Sound_Notice_Spawn. The particle and sound slots are backed
    /// by different node types and different type parameters.
    /// </summary>
    public T2? Particle_Spawn
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_Spawn;
        set => ((CPlugCharVisModel)(object)this).Particle_Spawn = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T2? Particle_SpeedUp
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_SpeedUp;
        set => ((CPlugCharVisModel)(object)this).Particle_SpeedUp = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Typed by T2, unlike Sound_Notice_TeleportSpawn, which is typed by T3. A sound cannot go
    /// here, because the setter requires CPlugParticleEmitterModel.
    /// </summary>
    public T2? Particle_TeleportSpawn
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_TeleportSpawn;
        set => ((CPlugCharVisModel)(object)this).Particle_TeleportSpawn = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Mirrors Particle_TeleportSpawn: same backing type, separate slot.
    /// </summary>
    public T2? Particle_TeleportUnspawn
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_TeleportUnspawn;
        set => ((CPlugCharVisModel)(object)this).Particle_TeleportUnspawn = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Last of the T2 slots. Any object assigned here that is not a CPlugParticleEmitterModel
    /// throws ArgumentException before the model is changed.
    /// </summary>
    public T2? Particle_Turbo
    {
        get => (T2?)(object?)((CPlugCharVisModel)(object)this).Particle_Turbo;
        set => ((CPlugCharVisModel)(object)this).Particle_Turbo = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Start of the T3 slots, which run through Sound_WalkBodySilent. Each one is backed by
    /// CPlugSound.
    /// </summary>
    public T3? Sound_Attractor
    {
        // If T3 is CPlugSound or a base class of it, such as object, the cast succeeds for any
        // non-null stored sound. If T3 is an unrelated class, any non-null stored sound throws.
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Attractor;
        // Trace: with T3 as object, passing a CPlugSound stores it, passing null clears the slot,
        // and passing a string fails the as-test and throws ArgumentException.
        set => ((CPlugCharVisModel)(object)this).Sound_Attractor = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Separate from Sound_Breathe-like body slots such as Sound_RunBody and Sound_SwimBody. Each
    /// forwards to its own member on the model.
    /// </summary>
    public T3? Sound_Breathe
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Breathe;
        set => ((CPlugCharVisModel)(object)this).Sound_Breathe = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_EvolutionChange
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_EvolutionChange;
        set => ((CPlugCharVisModel)(object)this).Sound_EvolutionChange = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_EvolutionInProgress
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_EvolutionInProgress;
        set => ((CPlugCharVisModel)(object)this).Sound_EvolutionInProgress = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Gliding
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Gliding;
        set => ((CPlugCharVisModel)(object)this).Sound_Gliding = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// First of the Sound_Notice_ slots. They differ only in which model member they forward to,
    /// and share the CPlugSound check in the setter.
    /// </summary>
    public T3? Sound_Notice_Attractor
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_Attractor;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_Attractor = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_BackFlipJump
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_BackFlipJump;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_BackFlipJump = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_BulletHit
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_BulletHit;
        // A failing set throws before the assignment, so the slot keeps its previous value.
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_BulletHit = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_DoubleJump
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_DoubleJump;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_DoubleJump = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_FallDamage
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_FallDamage;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_FallDamage = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_Fire
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_Fire;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_Fire = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_FreeWheeling
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_FreeWheeling;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_FreeWheeling = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_FrontFlipJump
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_FrontFlipJump;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_FrontFlipJump = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_GesturePointTo
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_GesturePointTo;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_GesturePointTo = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_GestureTaunt
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_GestureTaunt;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_GestureTaunt = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_InjuredEliminated
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_InjuredEliminated;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_InjuredEliminated = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_InjuredEliminatedShot
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_InjuredEliminatedShot;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_InjuredEliminatedShot = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_InjuredLight
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_InjuredLight;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_InjuredLight = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_Jump
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_Jump;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_Jump = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Sound_Notice_JumpChain1 and Sound_Notice_JumpChain2 are two independent slots. Filling one
    /// does not fill the other.
    /// </summary>
    public T3? Sound_Notice_JumpChain1
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_JumpChain1;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_JumpChain1 = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_JumpChain2
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_JumpChain2;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_JumpChain2 = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Sound_Notice_JumpPadBig, Sound_Notice_JumpPadMed and Sound_Notice_JumpPadSmall are three
    /// independent slots. Nothing here copies a value between them, so each must be set on its own.
    /// </summary>
    public T3? Sound_Notice_JumpPadBig
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_JumpPadBig;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_JumpPadBig = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_JumpPadMed
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_JumpPadMed;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_JumpPadMed = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_JumpPadSmall
    {
        // When this instance is not a CPlugCharVisModel, the getter fails with
        // InvalidCastException before it ever looks at the slot.
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_JumpPadSmall;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_JumpPadSmall = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_Land
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_Land;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_Land = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_MissingStamina
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_MissingStamina;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_MissingStamina = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_Spawn
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_Spawn;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_Spawn = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_SpeedUp
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_SpeedUp;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_SpeedUp = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_TechJump
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_TechJump;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_TechJump = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Paired by name with Particle_TeleportSpawn, but typed by T3 and checked against CPlugSound,
    /// so the two cannot hold the same object unless it is both a sound and an emitter.
    /// </summary>
    public T3? Sound_Notice_TeleportSpawn
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_TeleportSpawn;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_TeleportSpawn = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_TeleportUnspawn
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_TeleportUnspawn;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_TeleportUnspawn = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_Turbo
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_Turbo;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_Turbo = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_WallJump
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_WallJump;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_WallJump = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_ZoomIn
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_ZoomIn;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_ZoomIn = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Notice_ZoomOut
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Notice_ZoomOut;
        set => ((CPlugCharVisModel)(object)this).Sound_Notice_ZoomOut = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Sound_RunBody, Sound_SwimBody and Sound_WalkBody are separate slots with the same CPlugSound
    /// check.
    /// </summary>
    public T3? Sound_RunBody
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_RunBody;
        set => ((CPlugCharVisModel)(object)this).Sound_RunBody = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_Slide
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Slide;
        set => ((CPlugCharVisModel)(object)this).Sound_Slide = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_SwimBody
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_SwimBody;
        set => ((CPlugCharVisModel)(object)this).Sound_SwimBody = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Separate from Sound_SwimBody. Each name forwards to its own model member.
    /// </summary>
    public T3? Sound_Swimming
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_Swimming;
        set => ((CPlugCharVisModel)(object)this).Sound_Swimming = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    public T3? Sound_WalkBody
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_WalkBody;
        set => ((CPlugCharVisModel)(object)this).Sound_WalkBody = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// Independent of Sound_WalkBody. Assigning one leaves the other as it was.
    /// </summary>
    public T3? Sound_WalkBodySilent
    {
        get => (T3?)(object?)((CPlugCharVisModel)(object)this).Sound_WalkBodySilent;
        // Last of the T3 slots. Null clears it, a CPlugSound is stored, and anything else throws
        // ArgumentException.
        set => ((CPlugCharVisModel)(object)this).Sound_WalkBodySilent = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

    /// <summary>
    /// A T1 slot declared after the sounds. Declaration order has no effect on behaviour, and it
    /// works exactly like JumpMaterialImpact and LandMaterialImpact.
    /// </summary>
    public T1? WalkStepMaterialImpact
    {
        // The getter does not check whether the stored node matches the setter's
        // CPlugParticleMaterialImpactModel rule. It only casts whatever the model holds to T1.
        get => (T1?)(object?)((CPlugCharVisModel)(object)this).WalkStepMaterialImpact;
        // Same null-or-typed rule as the other T1 setters. A CPlugParticleEmitterModel passed here
        // fails the as-test and throws, even though it is accepted by the T2 slots.
        set => ((CPlugCharVisModel)(object)this).WalkStepMaterialImpact = value is not null ? value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
}
