using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Plug
{
	public partial class CPlugCharVisModel : CMwNod, IClass
	{
		/// <summary>
		/// Lists every node this model refers to, each paired with its display name, for callers
		/// that walk or resolve the reference graph. Entries are produced lazily, so a caller that
		/// stops early never touches the remaining fields. Every entry is always yielded, one per
		/// field, so the count is fixed whatever the fields hold.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			// Inherited references come first, so a consumer that matches by position sees the
			// base entries before this class's own. Keep this loop ahead of the class's own
			// entries when adding fields.
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			// GetOrCreate takes each field by ref, so enumerating can write a newly created
			// NodeRef back into the backing field. Walking the references is therefore not
			// read-only for this object. Each name string is the key a consumer sees and is kept
			// equal to the member name; renaming a field without updating its string breaks
			// lookups by name.
			yield return new KeyValuePair<string, NodeRef>("Particle_JumpPad", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_JumpPadRef));
			yield return new KeyValuePair<string, NodeRef>("Particle_Deprecated_InjuredLight", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_Deprecated_InjuredLightRef));
			// The type argument sets the node type each reference is made for, and it differs per
			// entry: beams, meshes, sounds, impacts and plain CMwNod. Copying a line for a new
			// field without changing the type argument yields a reference of the wrong type.
			yield return new KeyValuePair<string, NodeRef>("AttractorModel", NodeRef.GetOrCreate<CPlugBeamEmitterModel>(ref attractorModelRef));
			// This reference and DummySkinnable use the base CMwNod type, so any node kind is
			// accepted for them.
			yield return new KeyValuePair<string, NodeRef>("AudioEnvironmentForFirstPerson", NodeRef.GetOrCreate<CMwNod>(ref audioEnvironmentForFirstPersonRef));
			yield return new KeyValuePair<string, NodeRef>("GrapnelModel", NodeRef.GetOrCreate<CPlugBeamEmitterModel>(ref grapnelModelRef));
			yield return new KeyValuePair<string, NodeRef>("NullMesh", NodeRef.GetOrCreate<CPlugSolid2Model>(ref nullMeshRef));
			yield return new KeyValuePair<string, NodeRef>("DummySkinnable", NodeRef.GetOrCreate<CMwNod>(ref dummySkinnableRef));
			// The sound entries run in the same order as their fields and are not grouped by name.
			// Insert new entries where their field sits, not alphabetically, so that
			// order-dependent consumers stay aligned.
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
			// The three material impact entries share one type and are yielded together between
			// the sound block and the second particle block.
			yield return new KeyValuePair<string, NodeRef>("JumpMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref jumpMaterialImpactRef));
			yield return new KeyValuePair<string, NodeRef>("LandMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref landMaterialImpactRef));
			yield return new KeyValuePair<string, NodeRef>("WalkStepMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref walkStepMaterialImpactRef));
			// This second run of particle emitters is separate from the two at the start; both
			// runs use CPlugParticleEmitterModel.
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
			// The shield and paraglider entries close the sequence, so anything added after them
			// extends the list at its end without shifting earlier positions.
			yield return new KeyValuePair<string, NodeRef>("ShieldModel", NodeRef.GetOrCreate<CPlugShieldModel>(ref shieldModelRef));
			yield return new KeyValuePair<string, NodeRef>("ParagliderMesh", NodeRef.GetOrCreate<CPlugSolid2Model>(ref paragliderMeshRef));
		}
	}
}
