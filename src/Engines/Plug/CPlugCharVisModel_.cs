/*
 * Adapts the class's concrete node-typed properties to the interface-typed members of
 * IPlugCharVisModelMembers1 and IPlugCharVisModelMembers2, so code that works only with the shared
 * interfaces can read and assign this model's shield model and sounds. Each member is an explicit
 * interface implementation that forwards to the class property of the same name. Getters hand back
 * the stored node unchanged. Setters accept null or an instance of the concrete GBX.NET node type
 * and throw ArgumentException for any other implementation of the interface.
 */
using GBX.NET;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Engines.MwFoundations;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Immutable;
using System.IO.Compression;
using System.Numerics;
using TmEssentials;

namespace GBX.NET.Engines.Plug;

public partial class CPlugCharVisModel : CMwNod, IClass
{
    /// <summary>
    /// The shield model comes from IPlugCharVisModelMembers1, and its setter narrows to
    /// CPlugShieldModel. Null clears the property. Any other IPlugShieldModelMP4 makes `as` yield
    /// null, so `??` throws ArgumentException with parameter name "value". The throw happens before
    /// the assignment, so ShieldModel keeps its previous value.
    /// </summary>
    IPlugShieldModelMP4 IPlugCharVisModelMembers1<IPlugBeamEmitterModelMP4, IPlugSolid2ModelMP4, IPlugShieldModelMP4>.ShieldModel { get => ShieldModel; set => ShieldModel = value is null ? null : value as CPlugShieldModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each sound member comes from IPlugCharVisModelMembers2, whose fourth type argument,
    /// IPlugSoundMP4, fixes the interface type of every sound below. Because `?:` binds more
    /// loosely than `??`, the setter reads as `value is null ? null : (value as CPlugSound ?? throw
    /// ...)`, so null never reaches the throw.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Attractor { get => Sound_Attractor; set => Sound_Attractor = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// For example, assigning a CPlugSound instance s through the interface stores s itself.
    /// Reading Sound_Breathe back through either the interface or the class then returns that same
    /// reference.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Breathe { get => Sound_Breathe; set => Sound_Breathe = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Explicit implementations are reachable only through an IPlugCharVisModelMembers2-typed
    /// reference. Code holding a CPlugCharVisModel variable goes straight to the class property,
    /// which is typed CPlugSound and needs no runtime check.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_EvolutionChange { get => Sound_EvolutionChange; set => Sound_EvolutionChange = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter adds nothing beyond an implicit reference conversion from the class property. A
    /// property that was never set, or was cleared, comes back as null even though the interface
    /// type is not marked nullable.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_EvolutionInProgress { get => Sound_EvolutionInProgress; set => Sound_EvolutionInProgress = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Gliding { get => Sound_Gliding; set => Sound_Gliding = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_Attractor { get => Sound_Notice_Attractor; set => Sound_Notice_Attractor = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_BackFlipJump { get => Sound_Notice_BackFlipJump; set => Sound_Notice_BackFlipJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_BulletHit { get => Sound_Notice_BulletHit; set => Sound_Notice_BulletHit = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// `as` tests only the runtime type. A wrapper object that implements IPlugSoundMP4 but does
    /// not derive from CPlugSound is rejected, even if it holds a CPlugSound inside.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_DoubleJump { get => Sound_Notice_DoubleJump; set => Sound_Notice_DoubleJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_FallDamage { get => Sound_Notice_FallDamage; set => Sound_Notice_FallDamage = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_Fire { get => Sound_Notice_Fire; set => Sound_Notice_Fire = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Instances of classes derived from CPlugSound pass the `as` test and are stored as they are,
    /// without copying or conversion.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_FreeWheeling { get => Sound_Notice_FreeWheeling; set => Sound_Notice_FreeWheeling = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_FrontFlipJump { get => Sound_Notice_FrontFlipJump; set => Sound_Notice_FrontFlipJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_GesturePointTo { get => Sound_Notice_GesturePointTo; set => Sound_Notice_GesturePointTo = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_GestureTaunt { get => Sound_Notice_GestureTaunt; set => Sound_Notice_GestureTaunt = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Sound_Notice_InjuredEliminated and the next line's Sound_Notice_InjuredEliminatedShot
    /// forward to separate properties. When copying a line to add a member, change the name in the
    /// interface member, the getter and the setter alike. Otherwise two interface members end up
    /// sharing one property.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_InjuredEliminated { get => Sound_Notice_InjuredEliminated; set => Sound_Notice_InjuredEliminated = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_InjuredEliminatedShot { get => Sound_Notice_InjuredEliminatedShot; set => Sound_Notice_InjuredEliminatedShot = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_InjuredLight { get => Sound_Notice_InjuredLight; set => Sound_Notice_InjuredLight = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_Jump { get => Sound_Notice_Jump; set => Sound_Notice_Jump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Sound_Notice_JumpChain1 and Sound_Notice_JumpChain2 on the next line each forward to their
    /// own numbered property. Setting one through the interface does not affect the other.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_JumpChain1 { get => Sound_Notice_JumpChain1; set => Sound_Notice_JumpChain1 = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_JumpChain2 { get => Sound_Notice_JumpChain2; set => Sound_Notice_JumpChain2 = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Sound_Notice_JumpPadBig, JumpPadMed and JumpPadSmall are three independent properties, each
    /// with its own null-or-CPlugSound check.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_JumpPadBig { get => Sound_Notice_JumpPadBig; set => Sound_Notice_JumpPadBig = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_JumpPadMed { get => Sound_Notice_JumpPadMed; set => Sound_Notice_JumpPadMed = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_JumpPadSmall { get => Sound_Notice_JumpPadSmall; set => Sound_Notice_JumpPadSmall = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A rejected assignment throws before anything is stored, so a caller that catches the
    /// ArgumentException finds Sound_Notice_Land exactly as it was.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_Land { get => Sound_Notice_Land; set => Sound_Notice_Land = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_MissingStamina { get => Sound_Notice_MissingStamina; set => Sound_Notice_MissingStamina = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_Spawn { get => Sound_Notice_Spawn; set => Sound_Notice_Spawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_SpeedUp { get => Sound_Notice_SpeedUp; set => Sound_Notice_SpeedUp = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_TechJump { get => Sound_Notice_TechJump; set => Sound_Notice_TechJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Like every sound setter here, this accepts only null or a CPlugSound. The exception message
    /// and parameter name are the same on all these lines, so the message does not say which member
    /// rejected the value.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_TeleportSpawn { get => Sound_Notice_TeleportSpawn; set => Sound_Notice_TeleportSpawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Sound_Notice_TeleportUnspawn follows the same pattern: the getter passes the stored node
    /// through, and the setter stores null or a CPlugSound.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_TeleportUnspawn { get => Sound_Notice_TeleportUnspawn; set => Sound_Notice_TeleportUnspawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_Turbo { get => Sound_Notice_Turbo; set => Sound_Notice_Turbo = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_WallJump { get => Sound_Notice_WallJump; set => Sound_Notice_WallJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The order of these explicit implementations has no effect, because the compiler matches each
    /// one to its interface member by name and type, not by position. A sound member added to
    /// IPlugCharVisModelMembers2 needs its own implementation in the class for the class to
    /// compile.
    /// </summary>
    IPlugSoundMP4 IPlugCharVisModelMembers2<IPlugBeamEmitterModelMP4, IPlugParticleMaterialImpactModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound_Notice_ZoomIn { get => Sound_Notice_ZoomIn; set => Sound_Notice_ZoomIn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
