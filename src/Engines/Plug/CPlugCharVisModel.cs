/*
 * Holds a fixed set of 64 nullable node references that a character model points to (sounds,
 * particle emitters, beam emitters, meshes, material impact models and a shield model) and exposes
 * each one through a typed property. Reading a property resolves its private NodeRef field, and
 * writing one hands that field by reference to NodeRef.SetEmbedded. EnumerateReferences yields the
 * base class's references first, then one keyed pair per field, with each key equal to the
 * property name. DeepCloneFields copies every field into a clone through a shared
 * DeepCloneContext. The field list, the properties, the enumeration and the clone method follow
 * the same order and must be kept in step by hand.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Plug
{
	public partial class CPlugCharVisModel : CMwNod, IClass,
		Interfaces.Plug.IPlugCharVisModel,
		Interfaces.Plug.IPlugCharVisModelMembers1<Interfaces.Plug.IPlugBeamEmitterModelMP4, Interfaces.Plug.IPlugSolid2ModelMP4, Interfaces.Plug.IPlugShieldModelMP4>,
		Interfaces.Plug.IPlugCharVisModelMembers2<Interfaces.Plug.IPlugBeamEmitterModelTMT, Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, Interfaces.Plug.IPlugParticleEmitterModelTMT, Interfaces.Plug.IPlugSoundTMT>,
		Interfaces.Plug.IPlugCharVisModelMembers2<Interfaces.Plug.IPlugBeamEmitterModelMP4, Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, Interfaces.Plug.IPlugParticleEmitterModelMP4, Interfaces.Plug.IPlugSoundMP4>
	{
		/// <summary>
		/// Hides the inherited static Id with this class's own identifier. Static members are
		/// reached through the type, so code holding only a CMwNod reference gets this value
		/// through the virtual GetId below instead.
		/// </summary>
		public static new uint Id => 0x090C7000;

		/// <summary>
		/// Overrides the virtual lookup so that an instance typed as CMwNod still reports this
		/// class's Id and not the one hidden on the base.
		/// </summary>
		internal override uint GetId() => Id;

		/// <summary>
		/// Each of the 64 fields from here to paragliderMeshRef is a nullable NodeRef typed to the
		/// node kind its property exposes. Null means the slot holds no reference, and each field
		/// is matched by one property, one enumeration entry and one clone assignment below.
		/// </summary>
		private NodeRef<CPlugParticleEmitterModel>? particle_JumpPadRef;
		/// <summary>
		/// The second of 13 CPlugParticleEmitterModel slots. The other 11 sit together further
		/// down, from particle_TurboRef to particle_TeleportUnspawnRef, and this field is unrelated
		/// to sound_Notice_InjuredLightRef except by name.
		/// </summary>
		private NodeRef<CPlugParticleEmitterModel>? particle_Deprecated_InjuredLightRef;
		/// <summary>
		/// One of the two CPlugBeamEmitterModel slots. grapnelModelRef is the other, and the two
		/// share a type but are separate references that can point to different nodes.
		/// </summary>
		private NodeRef<CPlugBeamEmitterModel>? attractorModelRef;
		/// <summary>
		/// Typed as the base CMwNod, so this slot accepts any node. Its property also returns a
		/// plain CMwNod, which callers have to cast themselves to reach anything more specific.
		/// </summary>
		private NodeRef<CMwNod>? audioEnvironmentForFirstPersonRef;
		private NodeRef<CPlugBeamEmitterModel>? grapnelModelRef;
		/// <summary>
		/// One of the two CPlugSolid2Model slots. The other is paragliderMeshRef, the last field,
		/// so setting one never affects the other.
		/// </summary>
		private NodeRef<CPlugSolid2Model>? nullMeshRef;
		/// <summary>
		/// Like audioEnvironmentForFirstPersonRef, this holds a bare CMwNod and carries no more
		/// specific type.
		/// </summary>
		private NodeRef<CMwNod>? dummySkinnableRef;
		/// <summary>
		/// Starts an unbroken run of 41 CPlugSound fields that ends at sound_Notice_FallDamageRef.
		/// The run mixes names with and without the Notice_ infix, in no alphabetical order.
		/// </summary>
		private NodeRef<CPlugSound>? sound_Notice_JumpRef;
		private NodeRef<CPlugSound>? sound_Notice_JumpChain1Ref;
		private NodeRef<CPlugSound>? sound_Notice_JumpChain2Ref;
		private NodeRef<CPlugSound>? sound_Notice_WallJumpRef;
		private NodeRef<CPlugSound>? sound_Notice_DoubleJumpRef;
		private NodeRef<CPlugSound>? sound_Notice_LandRef;
		private NodeRef<CPlugSound>? sound_Notice_SpawnRef;
		private NodeRef<CPlugSound>? sound_Notice_InjuredLightRef;
		private NodeRef<CPlugSound>? sound_Notice_InjuredEliminatedShotRef;
		private NodeRef<CPlugSound>? sound_Notice_InjuredEliminatedRef;
		private NodeRef<CPlugSound>? sound_Notice_FireRef;
		private NodeRef<CPlugSound>? sound_Notice_JumpPadSmallRef;
		private NodeRef<CPlugSound>? sound_Notice_AttractorRef;
		private NodeRef<CPlugSound>? sound_Notice_GestureTauntRef;
		private NodeRef<CPlugSound>? sound_Notice_TurboRef;
		private NodeRef<CPlugSound>? sound_Notice_SpeedUpRef;
		private NodeRef<CPlugSound>? sound_Notice_FreeWheelingRef;
		private NodeRef<CPlugSound>? sound_Notice_BulletHitRef;
		private NodeRef<CPlugSound>? sound_Notice_BackFlipJumpRef;
		private NodeRef<CPlugSound>? sound_Notice_FrontFlipJumpRef;
		private NodeRef<CPlugSound>? sound_Notice_ZoomInRef;
		private NodeRef<CPlugSound>? sound_Notice_ZoomOutRef;
		private NodeRef<CPlugSound>? sound_Notice_MissingStaminaRef;
		/// <summary>
		/// The first of the CPlugSound fields without the Notice_ infix. The naming changes here,
		/// but the type and the handling stay the same as the fields above.
		/// </summary>
		private NodeRef<CPlugSound>? sound_EvolutionChangeRef;
		private NodeRef<CPlugSound>? sound_WalkBodyRef;
		private NodeRef<CPlugSound>? sound_RunBodyRef;
		private NodeRef<CPlugSound>? sound_BreatheRef;
		private NodeRef<CPlugSound>? sound_EvolutionInProgressRef;
		private NodeRef<CPlugSound>? sound_GlidingRef;
		private NodeRef<CPlugSound>? sound_Notice_GesturePointToRef;
		private NodeRef<CPlugSound>? sound_Notice_JumpPadMedRef;
		private NodeRef<CPlugSound>? sound_Notice_JumpPadBigRef;
		private NodeRef<CPlugSound>? sound_SwimBodyRef;
		private NodeRef<CPlugSound>? sound_SwimmingRef;
		private NodeRef<CPlugSound>? sound_AttractorRef;
		private NodeRef<CPlugSound>? sound_SlideRef;
		private NodeRef<CPlugSound>? sound_WalkBodySilentRef;
		private NodeRef<CPlugSound>? sound_Notice_TechJumpRef;
		private NodeRef<CPlugSound>? sound_Notice_TeleportSpawnRef;
		private NodeRef<CPlugSound>? sound_Notice_TeleportUnspawnRef;
		private NodeRef<CPlugSound>? sound_Notice_FallDamageRef;
		/// <summary>
		/// The three CPlugParticleMaterialImpactModel slots sit together here, and they are the
		/// only fields of that type.
		/// </summary>
		private NodeRef<CPlugParticleMaterialImpactModel>? jumpMaterialImpactRef;
		private NodeRef<CPlugParticleMaterialImpactModel>? landMaterialImpactRef;
		private NodeRef<CPlugParticleMaterialImpactModel>? walkStepMaterialImpactRef;
		/// <summary>
		/// Starts the run of 11 CPlugParticleEmitterModel fields that ends at
		/// particle_TeleportUnspawnRef. Together with the two near the top, the class holds 13
		/// references of this type.
		/// </summary>
		private NodeRef<CPlugParticleEmitterModel>? particle_TurboRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_SpeedUpRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_DeactivatedRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_DeactivatedShotRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_SpawnRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_EvolutionInProgressRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_EvolutionChangeRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_ShieldDestroyedRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_ShieldDestroyed_MeshRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_TeleportSpawnRef;
		private NodeRef<CPlugParticleEmitterModel>? particle_TeleportUnspawnRef;
		/// <summary>
		/// The only CPlugShieldModel slot.
		/// </summary>
		private NodeRef<CPlugShieldModel>? shieldModelRef;
		/// <summary>
		/// The last of the 64 fields. Any field added after it also needs a property, an
		/// EnumerateReferences entry and a DeepCloneFields line, or those methods will skip it.
		/// </summary>
		private NodeRef<CPlugSolid2Model>? paragliderMeshRef;

		/// <summary>
		/// Every property follows this shape. In the getter, the ?. operator returns null when the
		/// field is null, so an unset slot reads as null and Resolve is never called; otherwise the
		/// getter returns whatever Resolve gives. The setter passes the field itself by ref, so
		/// SetEmbedded can assign or replace the stored NodeRef directly.
		/// </summary>
		public CPlugParticleEmitterModel? Particle_JumpPad { get => particle_JumpPadRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_JumpPadRef, value); }
		public CPlugParticleEmitterModel? Particle_Deprecated_InjuredLight { get => particle_Deprecated_InjuredLightRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_Deprecated_InjuredLightRef, value); }
		/// <summary>
		/// AttractorModel and GrapnelModel below both expose CPlugBeamEmitterModel, each through
		/// its own field.
		/// </summary>
		public CPlugBeamEmitterModel? AttractorModel { get => attractorModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref attractorModelRef, value); }
		/// <summary>
		/// Returns the bare CMwNod stored in the slot. Assigning any CMwNod subclass compiles,
		/// because the setter only asks for CMwNod.
		/// </summary>
		public CMwNod? AudioEnvironmentForFirstPerson { get => audioEnvironmentForFirstPersonRef?.Resolve(); set => NodeRef.SetEmbedded(ref audioEnvironmentForFirstPersonRef, value); }
		public CPlugBeamEmitterModel? GrapnelModel { get => grapnelModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref grapnelModelRef, value); }
		/// <summary>
		/// The getter returns null for an empty slot rather than a default mesh, so callers must
		/// handle the missing case themselves.
		/// </summary>
		public CPlugSolid2Model? NullMesh { get => nullMeshRef?.Resolve(); set => NodeRef.SetEmbedded(ref nullMeshRef, value); }
		public CMwNod? DummySkinnable { get => dummySkinnableRef?.Resolve(); set => NodeRef.SetEmbedded(ref dummySkinnableRef, value); }
		/// <summary>
		/// The CPlugSound properties run from here to Sound_Notice_FallDamage, in the same order as
		/// their fields, and each reads and writes only its own field.
		/// </summary>
		public CPlugSound? Sound_Notice_Jump { get => sound_Notice_JumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_JumpRef, value); }
		public CPlugSound? Sound_Notice_JumpChain1 { get => sound_Notice_JumpChain1Ref?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_JumpChain1Ref, value); }
		public CPlugSound? Sound_Notice_JumpChain2 { get => sound_Notice_JumpChain2Ref?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_JumpChain2Ref, value); }
		public CPlugSound? Sound_Notice_WallJump { get => sound_Notice_WallJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_WallJumpRef, value); }
		public CPlugSound? Sound_Notice_DoubleJump { get => sound_Notice_DoubleJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_DoubleJumpRef, value); }
		public CPlugSound? Sound_Notice_Land { get => sound_Notice_LandRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_LandRef, value); }
		public CPlugSound? Sound_Notice_Spawn { get => sound_Notice_SpawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_SpawnRef, value); }
		public CPlugSound? Sound_Notice_InjuredLight { get => sound_Notice_InjuredLightRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_InjuredLightRef, value); }
		public CPlugSound? Sound_Notice_InjuredEliminatedShot { get => sound_Notice_InjuredEliminatedShotRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_InjuredEliminatedShotRef, value); }
		public CPlugSound? Sound_Notice_InjuredEliminated { get => sound_Notice_InjuredEliminatedRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_InjuredEliminatedRef, value); }
		public CPlugSound? Sound_Notice_Fire { get => sound_Notice_FireRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_FireRef, value); }
		public CPlugSound? Sound_Notice_JumpPadSmall { get => sound_Notice_JumpPadSmallRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_JumpPadSmallRef, value); }
		public CPlugSound? Sound_Notice_Attractor { get => sound_Notice_AttractorRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_AttractorRef, value); }
		public CPlugSound? Sound_Notice_GestureTaunt { get => sound_Notice_GestureTauntRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_GestureTauntRef, value); }
		public CPlugSound? Sound_Notice_Turbo { get => sound_Notice_TurboRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_TurboRef, value); }
		public CPlugSound? Sound_Notice_SpeedUp { get => sound_Notice_SpeedUpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_SpeedUpRef, value); }
		public CPlugSound? Sound_Notice_FreeWheeling { get => sound_Notice_FreeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_FreeWheelingRef, value); }
		public CPlugSound? Sound_Notice_BulletHit { get => sound_Notice_BulletHitRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_BulletHitRef, value); }
		public CPlugSound? Sound_Notice_BackFlipJump { get => sound_Notice_BackFlipJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_BackFlipJumpRef, value); }
		public CPlugSound? Sound_Notice_FrontFlipJump { get => sound_Notice_FrontFlipJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_FrontFlipJumpRef, value); }
		public CPlugSound? Sound_Notice_ZoomIn { get => sound_Notice_ZoomInRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_ZoomInRef, value); }
		public CPlugSound? Sound_Notice_ZoomOut { get => sound_Notice_ZoomOutRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_ZoomOutRef, value); }
		public CPlugSound? Sound_Notice_MissingStamina { get => sound_Notice_MissingStaminaRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_MissingStaminaRef, value); }
		/// <summary>
		/// The naming drops Notice_ from here on in places, but the property still follows the same
		/// get/set shape over its own field.
		/// </summary>
		public CPlugSound? Sound_EvolutionChange { get => sound_EvolutionChangeRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_EvolutionChangeRef, value); }
		public CPlugSound? Sound_WalkBody { get => sound_WalkBodyRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_WalkBodyRef, value); }
		public CPlugSound? Sound_RunBody { get => sound_RunBodyRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_RunBodyRef, value); }
		public CPlugSound? Sound_Breathe { get => sound_BreatheRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_BreatheRef, value); }
		public CPlugSound? Sound_EvolutionInProgress { get => sound_EvolutionInProgressRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_EvolutionInProgressRef, value); }
		public CPlugSound? Sound_Gliding { get => sound_GlidingRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_GlidingRef, value); }
		public CPlugSound? Sound_Notice_GesturePointTo { get => sound_Notice_GesturePointToRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_GesturePointToRef, value); }
		public CPlugSound? Sound_Notice_JumpPadMed { get => sound_Notice_JumpPadMedRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_JumpPadMedRef, value); }
		public CPlugSound? Sound_Notice_JumpPadBig { get => sound_Notice_JumpPadBigRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_JumpPadBigRef, value); }
		public CPlugSound? Sound_SwimBody { get => sound_SwimBodyRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_SwimBodyRef, value); }
		public CPlugSound? Sound_Swimming { get => sound_SwimmingRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_SwimmingRef, value); }
		public CPlugSound? Sound_Attractor { get => sound_AttractorRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_AttractorRef, value); }
		public CPlugSound? Sound_Slide { get => sound_SlideRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_SlideRef, value); }
		public CPlugSound? Sound_WalkBodySilent { get => sound_WalkBodySilentRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_WalkBodySilentRef, value); }
		public CPlugSound? Sound_Notice_TechJump { get => sound_Notice_TechJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_TechJumpRef, value); }
		public CPlugSound? Sound_Notice_TeleportSpawn { get => sound_Notice_TeleportSpawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_TeleportSpawnRef, value); }
		public CPlugSound? Sound_Notice_TeleportUnspawn { get => sound_Notice_TeleportUnspawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_TeleportUnspawnRef, value); }
		/// <summary>
		/// The last sound property. The sound block runs over 41 lines, matching the 41 sound
		/// fields.
		/// </summary>
		public CPlugSound? Sound_Notice_FallDamage { get => sound_Notice_FallDamageRef?.Resolve(); set => NodeRef.SetEmbedded(ref sound_Notice_FallDamageRef, value); }
		/// <summary>
		/// The three material impact properties share one type. Writing one of them leaves the
		/// other two unchanged because each targets a distinct field.
		/// </summary>
		public CPlugParticleMaterialImpactModel? JumpMaterialImpact { get => jumpMaterialImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref jumpMaterialImpactRef, value); }
		public CPlugParticleMaterialImpactModel? LandMaterialImpact { get => landMaterialImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref landMaterialImpactRef, value); }
		public CPlugParticleMaterialImpactModel? WalkStepMaterialImpact { get => walkStepMaterialImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref walkStepMaterialImpactRef, value); }
		/// <summary>
		/// The 11 particle emitter properties in this run mirror fields 68 to 78 in order.
		/// </summary>
		public CPlugParticleEmitterModel? Particle_Turbo { get => particle_TurboRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_TurboRef, value); }
		public CPlugParticleEmitterModel? Particle_SpeedUp { get => particle_SpeedUpRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_SpeedUpRef, value); }
		public CPlugParticleEmitterModel? Particle_Deactivated { get => particle_DeactivatedRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_DeactivatedRef, value); }
		public CPlugParticleEmitterModel? Particle_DeactivatedShot { get => particle_DeactivatedShotRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_DeactivatedShotRef, value); }
		public CPlugParticleEmitterModel? Particle_Spawn { get => particle_SpawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_SpawnRef, value); }
		public CPlugParticleEmitterModel? Particle_EvolutionInProgress { get => particle_EvolutionInProgressRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_EvolutionInProgressRef, value); }
		public CPlugParticleEmitterModel? Particle_EvolutionChange { get => particle_EvolutionChangeRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_EvolutionChangeRef, value); }
		public CPlugParticleEmitterModel? Particle_ShieldDestroyed { get => particle_ShieldDestroyedRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_ShieldDestroyedRef, value); }
		public CPlugParticleEmitterModel? Particle_ShieldDestroyed_Mesh { get => particle_ShieldDestroyed_MeshRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_ShieldDestroyed_MeshRef, value); }
		public CPlugParticleEmitterModel? Particle_TeleportSpawn { get => particle_TeleportSpawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_TeleportSpawnRef, value); }
		public CPlugParticleEmitterModel? Particle_TeleportUnspawn { get => particle_TeleportUnspawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref particle_TeleportUnspawnRef, value); }
		/// <summary>
		/// The only property that exposes a CPlugShieldModel.
		/// </summary>
		public CPlugShieldModel? ShieldModel { get => shieldModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref shieldModelRef, value); }
		/// <summary>
		/// The last typed accessor, mirroring the final field.
		/// </summary>
		public CPlugSolid2Model? ParagliderMesh { get => paragliderMeshRef?.Resolve(); set => NodeRef.SetEmbedded(ref paragliderMeshRef, value); }

		/// <summary>
		/// Because this is an iterator, no code runs until a caller starts enumerating. Pairs are
		/// then produced one at a time, so a caller that stops early never reaches the later
		/// fields. The sequence always holds the base entries plus exactly 64 pairs from this
		/// class, one per field, whether or not that slot has been set.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			// The base class's references come first, so any consumer that relies on position sees
			// CMwNod's entries before Particle_JumpPad.
			foreach (var pair in base.EnumerateReferences())
			{
				// Each base pair is passed through unchanged, with its key and NodeRef as the base
				// produced them.
				yield return pair;
			}

			// Each key is a hand-written string equal to the property name, so renaming a property
			// also needs this literal changed. Unlike the property getter, each field here goes by
			// ref to GetOrCreate, which returns a non-null NodeRef even for an empty slot.
			// Iterating this sequence can therefore write to the fields it visits.
			yield return new KeyValuePair<string, NodeRef>("Particle_JumpPad", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_JumpPadRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_Deprecated_InjuredLight", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_Deprecated_InjuredLightRef));
			// The type argument must match the field's declared NodeRef type exactly for the ref
			// argument to compile. Here that is CPlugBeamEmitterModel.
			yield return new KeyValuePair<string, NodeRef>("AttractorModel", NodeRef.GetOrCreate<CPlugBeamEmitterModel>(ref attractorModelRef));
			// The type argument is CMwNod because the field is declared with CMwNod. A more
			// specific argument would not compile against this field.
			yield return new KeyValuePair<string, NodeRef>("AudioEnvironmentForFirstPerson", NodeRef.GetOrCreate<CMwNod>(ref audioEnvironmentForFirstPersonRef));
			yield return new KeyValuePair<string, NodeRef>("GrapnelModel", NodeRef.GetOrCreate<CPlugBeamEmitterModel>(ref grapnelModelRef));
			// NullMesh and, at the end, ParagliderMesh both use CPlugSolid2Model, each with its
			// own field and key.
			yield return new KeyValuePair<string, NodeRef>("NullMesh", NodeRef.GetOrCreate<CPlugSolid2Model>(ref nullMeshRef));
			yield return new KeyValuePair<string, NodeRef>("DummySkinnable", NodeRef.GetOrCreate<CMwNod>(ref dummySkinnableRef));
			// The 41 sound entries follow field order exactly, from Sound_Notice_Jump to
			// Sound_Notice_FallDamage, so the pair positions line up with the field declarations.
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_Jump", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_JumpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_JumpChain1", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_JumpChain1Ref));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_JumpChain2", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_JumpChain2Ref));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_WallJump", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_WallJumpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_DoubleJump", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_DoubleJumpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_Land", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_LandRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_Spawn", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_SpawnRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_InjuredLight", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_InjuredLightRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_InjuredEliminatedShot", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_InjuredEliminatedShotRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_InjuredEliminated", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_InjuredEliminatedRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_Fire", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_FireRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_JumpPadSmall", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_JumpPadSmallRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_Attractor", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_AttractorRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_GestureTaunt", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_GestureTauntRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_Turbo", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_TurboRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_SpeedUp", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_SpeedUpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_FreeWheeling", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_FreeWheelingRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_BulletHit", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_BulletHitRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_BackFlipJump", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_BackFlipJumpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_FrontFlipJump", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_FrontFlipJumpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_ZoomIn", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_ZoomInRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_ZoomOut", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_ZoomOutRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_MissingStamina", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_MissingStaminaRef));
			// Keys without the Notice_ infix are still the exact property names, spelled as the
			// properties are.
			yield return new KeyValuePair<string, NodeRef>("Sound_EvolutionChange", NodeRef.GetOrCreate<CPlugSound>(ref sound_EvolutionChangeRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_WalkBody", NodeRef.GetOrCreate<CPlugSound>(ref sound_WalkBodyRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_RunBody", NodeRef.GetOrCreate<CPlugSound>(ref sound_RunBodyRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Breathe", NodeRef.GetOrCreate<CPlugSound>(ref sound_BreatheRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_EvolutionInProgress", NodeRef.GetOrCreate<CPlugSound>(ref sound_EvolutionInProgressRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Gliding", NodeRef.GetOrCreate<CPlugSound>(ref sound_GlidingRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_GesturePointTo", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_GesturePointToRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_JumpPadMed", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_JumpPadMedRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_JumpPadBig", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_JumpPadBigRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_SwimBody", NodeRef.GetOrCreate<CPlugSound>(ref sound_SwimBodyRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Swimming", NodeRef.GetOrCreate<CPlugSound>(ref sound_SwimmingRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Attractor", NodeRef.GetOrCreate<CPlugSound>(ref sound_AttractorRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Slide", NodeRef.GetOrCreate<CPlugSound>(ref sound_SlideRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_WalkBodySilent", NodeRef.GetOrCreate<CPlugSound>(ref sound_WalkBodySilentRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_TechJump", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_TechJumpRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_TeleportSpawn", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_TeleportSpawnRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_TeleportUnspawn", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_TeleportUnspawnRef));
			yield return new KeyValuePair<string, NodeRef>("Sound_Notice_FallDamage", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_FallDamageRef));
			// The three material impact entries, each passing CPlugParticleMaterialImpactModel as
			// the type argument to match its field.
			yield return new KeyValuePair<string, NodeRef>("JumpMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref jumpMaterialImpactRef));
			yield return new KeyValuePair<string, NodeRef>("LandMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref landMaterialImpactRef));
			yield return new KeyValuePair<string, NodeRef>("WalkStepMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref walkStepMaterialImpactRef));
			// The last run of 11 particle emitter entries. Its order matches fields 68 to 78.
			yield return new KeyValuePair<string, NodeRef>("Particle_Turbo", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_TurboRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_SpeedUp", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_SpeedUpRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_Deactivated", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_DeactivatedRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_DeactivatedShot", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_DeactivatedShotRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_Spawn", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_SpawnRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_EvolutionInProgress", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_EvolutionInProgressRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_EvolutionChange", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_EvolutionChangeRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_ShieldDestroyed", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_ShieldDestroyedRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_ShieldDestroyed_Mesh", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_ShieldDestroyed_MeshRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_TeleportSpawn", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_TeleportSpawnRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_TeleportUnspawn", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_TeleportUnspawnRef));
			// The shield entry is the only one created with CPlugShieldModel as the type argument.
			yield return new KeyValuePair<string, NodeRef>("ShieldModel", NodeRef.GetOrCreate<CPlugShieldModel>(ref shieldModelRef));
			// The last pair yielded. After it the iterator ends, so the sequence length is the
			// base count plus 64.
			yield return new KeyValuePair<string, NodeRef>("ParagliderMesh", NodeRef.GetOrCreate<CPlugSolid2Model>(ref paragliderMeshRef));
		}

		/// <summary>
		/// Fills in a clone object that the caller has already created; it does not create the
		/// clone. Reference fields are written after the base class has copied its own.
		/// </summary>
		internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
		{
			// The base class copies its fields before this class writes its references, and both
			// use the same context.
			base.DeepCloneFields(clone, context);

			// The cast throws InvalidCastException if the supplied clone is not a
			// CPlugCharVisModel or a subclass, so the caller must create the clone from a matching
			// type.
			var n = (CPlugCharVisModel)clone;
			// Each reference goes through the one shared context, and the clone's field gets
			// whatever context.Clone returns for it. Every reference in this node, and in the
			// base, is therefore handled by the same DeepCloneContext instance.
			n.particle_JumpPadRef = context.Clone(particle_JumpPadRef);
			n.particle_Deprecated_InjuredLightRef = context.Clone(particle_Deprecated_InjuredLightRef);
			n.attractorModelRef = context.Clone(attractorModelRef);
			n.audioEnvironmentForFirstPersonRef = context.Clone(audioEnvironmentForFirstPersonRef);
			n.grapnelModelRef = context.Clone(grapnelModelRef);
			n.nullMeshRef = context.Clone(nullMeshRef);
			n.dummySkinnableRef = context.Clone(dummySkinnableRef);
			// The 41 sound references are copied in field order. A sound field with no line here
			// would not be copied by this method.
			n.sound_Notice_JumpRef = context.Clone(sound_Notice_JumpRef);
			n.sound_Notice_JumpChain1Ref = context.Clone(sound_Notice_JumpChain1Ref);
			n.sound_Notice_JumpChain2Ref = context.Clone(sound_Notice_JumpChain2Ref);
			n.sound_Notice_WallJumpRef = context.Clone(sound_Notice_WallJumpRef);
			n.sound_Notice_DoubleJumpRef = context.Clone(sound_Notice_DoubleJumpRef);
			n.sound_Notice_LandRef = context.Clone(sound_Notice_LandRef);
			n.sound_Notice_SpawnRef = context.Clone(sound_Notice_SpawnRef);
			n.sound_Notice_InjuredLightRef = context.Clone(sound_Notice_InjuredLightRef);
			n.sound_Notice_InjuredEliminatedShotRef = context.Clone(sound_Notice_InjuredEliminatedShotRef);
			n.sound_Notice_InjuredEliminatedRef = context.Clone(sound_Notice_InjuredEliminatedRef);
			n.sound_Notice_FireRef = context.Clone(sound_Notice_FireRef);
			n.sound_Notice_JumpPadSmallRef = context.Clone(sound_Notice_JumpPadSmallRef);
			n.sound_Notice_AttractorRef = context.Clone(sound_Notice_AttractorRef);
			n.sound_Notice_GestureTauntRef = context.Clone(sound_Notice_GestureTauntRef);
			n.sound_Notice_TurboRef = context.Clone(sound_Notice_TurboRef);
			n.sound_Notice_SpeedUpRef = context.Clone(sound_Notice_SpeedUpRef);
			n.sound_Notice_FreeWheelingRef = context.Clone(sound_Notice_FreeWheelingRef);
			n.sound_Notice_BulletHitRef = context.Clone(sound_Notice_BulletHitRef);
			n.sound_Notice_BackFlipJumpRef = context.Clone(sound_Notice_BackFlipJumpRef);
			n.sound_Notice_FrontFlipJumpRef = context.Clone(sound_Notice_FrontFlipJumpRef);
			n.sound_Notice_ZoomInRef = context.Clone(sound_Notice_ZoomInRef);
			n.sound_Notice_ZoomOutRef = context.Clone(sound_Notice_ZoomOutRef);
			n.sound_Notice_MissingStaminaRef = context.Clone(sound_Notice_MissingStaminaRef);
			n.sound_EvolutionChangeRef = context.Clone(sound_EvolutionChangeRef);
			n.sound_WalkBodyRef = context.Clone(sound_WalkBodyRef);
			n.sound_RunBodyRef = context.Clone(sound_RunBodyRef);
			n.sound_BreatheRef = context.Clone(sound_BreatheRef);
			n.sound_EvolutionInProgressRef = context.Clone(sound_EvolutionInProgressRef);
			n.sound_GlidingRef = context.Clone(sound_GlidingRef);
			n.sound_Notice_GesturePointToRef = context.Clone(sound_Notice_GesturePointToRef);
			n.sound_Notice_JumpPadMedRef = context.Clone(sound_Notice_JumpPadMedRef);
			n.sound_Notice_JumpPadBigRef = context.Clone(sound_Notice_JumpPadBigRef);
			n.sound_SwimBodyRef = context.Clone(sound_SwimBodyRef);
			n.sound_SwimmingRef = context.Clone(sound_SwimmingRef);
			n.sound_AttractorRef = context.Clone(sound_AttractorRef);
			n.sound_SlideRef = context.Clone(sound_SlideRef);
			n.sound_WalkBodySilentRef = context.Clone(sound_WalkBodySilentRef);
			n.sound_Notice_TechJumpRef = context.Clone(sound_Notice_TechJumpRef);
			n.sound_Notice_TeleportSpawnRef = context.Clone(sound_Notice_TeleportSpawnRef);
			n.sound_Notice_TeleportUnspawnRef = context.Clone(sound_Notice_TeleportUnspawnRef);
			n.sound_Notice_FallDamageRef = context.Clone(sound_Notice_FallDamageRef);
			// The three material impact references are copied like the rest, each into the
			// same-named field of the clone.
			n.jumpMaterialImpactRef = context.Clone(jumpMaterialImpactRef);
			n.landMaterialImpactRef = context.Clone(landMaterialImpactRef);
			n.walkStepMaterialImpactRef = context.Clone(walkStepMaterialImpactRef);
			// The final run of particle emitter references, copied in the same order as their
			// fields.
			n.particle_TurboRef = context.Clone(particle_TurboRef);
			n.particle_SpeedUpRef = context.Clone(particle_SpeedUpRef);
			n.particle_DeactivatedRef = context.Clone(particle_DeactivatedRef);
			n.particle_DeactivatedShotRef = context.Clone(particle_DeactivatedShotRef);
			n.particle_SpawnRef = context.Clone(particle_SpawnRef);
			n.particle_EvolutionInProgressRef = context.Clone(particle_EvolutionInProgressRef);
			n.particle_EvolutionChangeRef = context.Clone(particle_EvolutionChangeRef);
			n.particle_ShieldDestroyedRef = context.Clone(particle_ShieldDestroyedRef);
			n.particle_ShieldDestroyed_MeshRef = context.Clone(particle_ShieldDestroyed_MeshRef);
			n.particle_TeleportSpawnRef = context.Clone(particle_TeleportSpawnRef);
			n.particle_TeleportUnspawnRef = context.Clone(particle_TeleportUnspawnRef);
			// The shield reference is copied through the context like every other field.
			n.shieldModelRef = context.Clone(shieldModelRef);
			// The last of the 64 assignments. The count matches the fields, properties and
			// enumeration entries above.
			n.paragliderMeshRef = context.Clone(paragliderMeshRef);
		}
	}
}
