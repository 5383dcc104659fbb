// This code was generated.

using System;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugCharVisModel
/// </summary>
public partial class CPlugCharVisModel : CMwNod, IClass
{
	/// <summary>
	/// Exposes the character visual model's sound, particle, beam, mesh and material-impact
	/// references through explicitly implemented interface properties, so code written against the
	/// TMT- or MP4-typed IPlugCharVisModelMembers1 and Members2 instantiations can read and write
	/// them without knowing the concrete node classes. Each getter returns the class's own property
	/// of the same name, and each setter writes that same property, so both views share one storage
	/// slot and see each other's changes at once. Setters accept null, which clears the slot, or an
	/// instance of the matching GBX.NET node class; any other implementation of the interface
	/// raises ArgumentException naming value. No member keeps state of its own.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_SpeedUp
	{
		// Inside an explicit implementation the simple name binds to the class's own public
		// property, not to this member, so there is no recursion. The ! only silences the nullable
		// warning: when the slot is empty, interface callers still get null at run time despite
		// the non-nullable return type.
		get => Sound_Notice_SpeedUp!;
		// Precedence makes this read as value is null ? null : (value as CPlugSound ?? throw ...).
		// Passing null clears the slot. Passing a CPlugSound stores that same reference. Passing
		// some other IPlugSoundTMT implementation makes as yield null, so the throw fires, the
		// assignment never happens, and the slot keeps its previous value.
		set => Sound_Notice_SpeedUp = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Sound_Notice_TechJump follows the same pattern; editing this getter or setter changes only
	/// what interface callers see, not the public property itself.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_TechJump
	{
		get => Sound_Notice_TechJump!;
		// Same conversion as the other sound setters: only a CPlugSound or null is stored, so a
		// wrapper type that merely implements IPlugSoundTMT is rejected rather than adapted.
		set => Sound_Notice_TechJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_TeleportSpawn
	{
		// Reading returns whatever CPlugSound is currently in Sound_Notice_TeleportSpawn, typed as
		// IPlugSoundTMT through an implicit reference conversion; no new object is built.
		get => Sound_Notice_TeleportSpawn!;
		set => Sound_Notice_TeleportSpawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_TeleportUnspawn
	{
		get => Sound_Notice_TeleportUnspawn!;
		// A failing cast throws before the assignment runs, so Sound_Notice_TeleportUnspawn is
		// left unchanged rather than being set to null.
		set => Sound_Notice_TeleportUnspawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_Turbo
	{
		get => Sound_Notice_Turbo!;
		// The exception message is the same for every member and only the parameter name value is
		// attached, so apart from the stack trace the exception does not say which property
		// rejected the object.
		set => Sound_Notice_Turbo = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_WallJump
	{
		get => Sound_Notice_WallJump!;
		// Because as is a run-time type test, a subclass of CPlugSound is accepted here and stored
		// as is.
		set => Sound_Notice_WallJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_ZoomIn
	{
		get => Sound_Notice_ZoomIn!;
		set => Sound_Notice_ZoomIn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Notice_ZoomOut
	{
		get => Sound_Notice_ZoomOut!;
		set => Sound_Notice_ZoomOut = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Body-movement sounds start here; like the notice sounds they belong to the TMT
	/// instantiation, so they are reachable only after casting the model to that interface type.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_RunBody
	{
		get => Sound_RunBody!;
		set => Sound_RunBody = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Slide
	{
		get => Sound_Slide!;
		set => Sound_Slide = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_SwimBody
	{
		get => Sound_SwimBody!;
		set => Sound_SwimBody = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_Swimming
	{
		get => Sound_Swimming!;
		// Assigning null is always allowed and is the only way to empty Sound_Swimming through the
		// interface.
		set => Sound_Swimming = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_WalkBody
	{
		get => Sound_WalkBody!;
		set => Sound_WalkBody = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSoundTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.Sound_WalkBodySilent
	{
		get => Sound_WalkBodySilent!;
		// Last sound in the TMT block; the same CPlugSound check applies even though this is a
		// separate slot from Sound_WalkBody.
		set => Sound_WalkBodySilent = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The only member of the TMT instantiation in this file that is not a sound; it reads and
	/// writes the WalkStepMaterialImpact slot, which holds a CPlugParticleMaterialImpactModel.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelTMT, GBX.NET.Interfaces.Plug.IPlugSoundTMT>.WalkStepMaterialImpact
	{
		get => WalkStepMaterialImpact!;
		// The cast target here is CPlugParticleMaterialImpactModel, so an
		// IPlugParticleMaterialImpactModelTMT that is not that node class throws, and null still
		// clears the slot.
		set => WalkStepMaterialImpact = value is null ? null : value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// From here on the members belong to the MP4-typed instantiations; their generic arguments
	/// differ from the TMT block above, so they are separate interface properties even where the
	/// concrete class type matches.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.AttractorModel
	{
		get => AttractorModel!;
		// AttractorModel and GrapnelModel both store a CPlugBeamEmitterModel, but AttractorModel
		// is reached through Members2 and GrapnelModel through Members1.
		set => AttractorModel = value is null ? null : value as CPlugBeamEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// GrapnelModel, NullMesh and ParagliderMesh are the Members1 properties implemented here;
	/// Members1 also takes a shield model type argument, but none of these three members returns
	/// it.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers1<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSolid2ModelMP4, GBX.NET.Interfaces.Plug.IPlugShieldModelMP4>.GrapnelModel
	{
		get => GrapnelModel!;
		// GrapnelModel accepts the same concrete type as AttractorModel, so one beam emitter
		// object can be assigned to both, and both getters then return that one reference.
		set => GrapnelModel = value is null ? null : value as CPlugBeamEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// JumpMaterialImpact and LandMaterialImpact are the MP4 material-impact slots; they cast to
	/// the same CPlugParticleMaterialImpactModel as the TMT WalkStepMaterialImpact setter.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.JumpMaterialImpact
	{
		get => JumpMaterialImpact!;
		set => JumpMaterialImpact = value is null ? null : value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.LandMaterialImpact
	{
		get => LandMaterialImpact!;
		set => LandMaterialImpact = value is null ? null : value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSolid2ModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers1<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSolid2ModelMP4, GBX.NET.Interfaces.Plug.IPlugShieldModelMP4>.NullMesh
	{
		get => NullMesh!;
		// A non-null value must be a CPlugSolid2Model; NullMesh and ParagliderMesh are distinct
		// slots, so assigning one mesh to both stores the same reference twice.
		set => NullMesh = value is null ? null : value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugSolid2ModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers1<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSolid2ModelMP4, GBX.NET.Interfaces.Plug.IPlugShieldModelMP4>.ParagliderMesh
	{
		get => ParagliderMesh!;
		set => ParagliderMesh = value is null ? null : value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The Particle_ members below all sit in the MP4 Members2 instantiation, and each of their
	/// setters casts to CPlugParticleEmitterModel.
	/// </summary>
	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_Deactivated
	{
		get => Particle_Deactivated!;
		// Clearing through the interface sets the class's Particle_Deactivated to null, which this
		// getter then returns despite its non-nullable return type.
		set => Particle_Deactivated = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_DeactivatedShot
	{
		get => Particle_DeactivatedShot!;
		set => Particle_DeactivatedShot = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_Deprecated_InjuredLight
	{
		get => Particle_Deprecated_InjuredLight!;
		// Particle_Deprecated_InjuredLight is handled exactly like the other emitters: the setter
		// stores the value and the getter returns it.
		set => Particle_Deprecated_InjuredLight = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_EvolutionChange
	{
		get => Particle_EvolutionChange!;
		set => Particle_EvolutionChange = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_EvolutionInProgress
	{
		get => Particle_EvolutionInProgress!;
		set => Particle_EvolutionInProgress = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_JumpPad
	{
		get => Particle_JumpPad!;
		set => Particle_JumpPad = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_ShieldDestroyed
	{
		get => Particle_ShieldDestroyed!;
		set => Particle_ShieldDestroyed = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_ShieldDestroyed_Mesh
	{
		get => Particle_ShieldDestroyed_Mesh!;
		// Particle_ShieldDestroyed_Mesh has its own slot, separate from Particle_ShieldDestroyed,
		// even though both take the same emitter class.
		set => Particle_ShieldDestroyed_Mesh = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_Spawn
	{
		get => Particle_Spawn!;
		set => Particle_Spawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_SpeedUp
	{
		get => Particle_SpeedUp!;
		set => Particle_SpeedUp = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_TeleportSpawn
	{
		get => Particle_TeleportSpawn!;
		set => Particle_TeleportSpawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_TeleportUnspawn
	{
		get => Particle_TeleportUnspawn!;
		set => Particle_TeleportUnspawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4 GBX.NET.Interfaces.Plug.IPlugCharVisModelMembers2<GBX.NET.Interfaces.Plug.IPlugBeamEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, GBX.NET.Interfaces.Plug.IPlugParticleEmitterModelMP4, GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Particle_Turbo
	{
		get => Particle_Turbo!;
		// As with every setter in this file, a failed cast throws before assignment, so
		// Particle_Turbo keeps its old value.
		set => Particle_Turbo = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
