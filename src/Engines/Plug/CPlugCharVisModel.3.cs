/*
 * Gives the CPlugCharVisModel node typed access to sixty-four referenced nodes and lists them by
 * name for any code that walks node references. Each reference is stored in a public NodeRef
 * field. A matching get-only property passes that field to GetNode, using the node type the field
 * is meant to hold, so callers read a typed node or null. EnumerateNodeRefs first passes on the
 * base class's entries, then yields one named pair per field, handing each field by ref to
 * NodeRef.GetOrCreate with the same type its property uses. The two nested chunk classes expose
 * their own U01 references through a small NodeRefView struct that reads back into the live chunk
 * instance.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

[Node(0x090C7000)]
public partial class CPlugCharVisModel : CMwNod, IClass
{
    #region Nodes
    /// <summary>
    /// This field is the only storage for this reference. The typed property below has no setter,
    /// so changing the referenced node means assigning this field. The
    /// Particle_Deprecated_InjuredLight entry of EnumerateNodeRefs reads and may write this same
    /// field.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef particle_Deprecated_InjuredLightRef;
    /// <summary>
    /// The expression-bodied getter calls GetNode on every access rather than keeping a result. Its
    /// type argument must stay in step with the CPlugParticleEmitterModel passed to GetOrCreate for
    /// this field in EnumerateNodeRefs, or the two views of one reference would disagree on its
    /// type.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? Particle_Deprecated_InjuredLight => GetNode<CPlugParticleEmitterModel>(particle_Deprecated_InjuredLightRef);

    /// <summary>
    /// Stores the reference behind attractorModel. It is typed as CPlugBeamEmitterModel, the same
    /// type grapnelModel uses, in both the property and the enumeration.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef attractorModelRef;
    /// <summary>
    /// Unlike Particle_Deprecated_InjuredLight above, this property keeps the field's lower-case
    /// spelling minus the Ref suffix. Callers must use the names exactly as declared.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public CPlugBeamEmitterModel? attractorModel => GetNode<CPlugBeamEmitterModel>(attractorModelRef);

    /// <summary>
    /// Holds a reference whose property and enumeration entry both use CMwNod, the base node type.
    /// It is the widest type argument in this class, together with dummySkinnableRef.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef audioEnvironmentForFirstPersonRef;
    /// <summary>
    /// Because the type argument is CMwNod, the result carries no more specific type, and callers
    /// must test or cast it themselves to use members of a derived node.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public CMwNod? audioEnvironmentForFirstPerson => GetNode<CMwNod>(audioEnvironmentForFirstPersonRef);

    /// <summary>
    /// Read by grapnelModel and by the GrapnelModel entry of EnumerateNodeRefs.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef grapnelModelRef;
    [AppliesToClass("TrackMania")]
    public CPlugBeamEmitterModel? grapnelModel => GetNode<CPlugBeamEmitterModel>(grapnelModelRef);

    /// <summary>
    /// Holds the mesh reference for nullMesh. It is one of two CPlugSolid2Model references, the
    /// other being paragliderMeshRef near the end of the region.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef nullMeshRef;
    [AppliesToClass("TrackMania")]
    public CPlugSolid2Model? nullMesh => GetNode<CPlugSolid2Model>(nullMeshRef);

    /// <summary>
    /// Like audioEnvironmentForFirstPersonRef, this field is read with CMwNod in both the property
    /// and EnumerateNodeRefs.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef dummySkinnableRef;
    [AppliesToClass("TrackMania")]
    public CMwNod? dummySkinnable => GetNode<CMwNod>(dummySkinnableRef);

    /// <summary>
    /// First of forty-one sound references, all typed CPlugSound. Each follows the same pattern: a
    /// Ref field, a property named after it, and one EnumerateNodeRefs entry whose key capitalizes
    /// the first letter and drops Ref.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_JumpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_Jump => GetNode<CPlugSound>(sound_Notice_JumpRef);

    /// <summary>
    /// JumpChain1 and JumpChain2 are two separate fields with separate enumeration keys, so either
    /// can be set without the other.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_JumpChain1Ref;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_JumpChain1 => GetNode<CPlugSound>(sound_Notice_JumpChain1Ref);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_JumpChain2Ref;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_JumpChain2 => GetNode<CPlugSound>(sound_Notice_JumpChain2Ref);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_WallJumpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_WallJump => GetNode<CPlugSound>(sound_Notice_WallJumpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_DoubleJumpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_DoubleJump => GetNode<CPlugSound>(sound_Notice_DoubleJumpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_LandRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_Land => GetNode<CPlugSound>(sound_Notice_LandRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_SpawnRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_Spawn => GetNode<CPlugSound>(sound_Notice_SpawnRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_InjuredLightRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_InjuredLight => GetNode<CPlugSound>(sound_Notice_InjuredLightRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_InjuredEliminatedShotRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_InjuredEliminatedShot => GetNode<CPlugSound>(sound_Notice_InjuredEliminatedShotRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_InjuredEliminatedRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_InjuredEliminated => GetNode<CPlugSound>(sound_Notice_InjuredEliminatedRef);

    /// <summary>
    /// Still typed CPlugSound like every sound field. Keep the type argument identical in the
    /// property and in EnumerateNodeRefs when editing.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_FireRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_Fire => GetNode<CPlugSound>(sound_Notice_FireRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_JumpPadSmallRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_JumpPadSmall => GetNode<CPlugSound>(sound_Notice_JumpPadSmallRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_AttractorRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_Attractor => GetNode<CPlugSound>(sound_Notice_AttractorRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_GestureTauntRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_GestureTaunt => GetNode<CPlugSound>(sound_Notice_GestureTauntRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_TurboRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_Turbo => GetNode<CPlugSound>(sound_Notice_TurboRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_SpeedUpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_SpeedUp => GetNode<CPlugSound>(sound_Notice_SpeedUpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_FreeWheelingRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_FreeWheeling => GetNode<CPlugSound>(sound_Notice_FreeWheelingRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_BulletHitRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_BulletHit => GetNode<CPlugSound>(sound_Notice_BulletHitRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_BackFlipJumpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_BackFlipJump => GetNode<CPlugSound>(sound_Notice_BackFlipJumpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_FrontFlipJumpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_FrontFlipJump => GetNode<CPlugSound>(sound_Notice_FrontFlipJumpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_ZoomInRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_ZoomIn => GetNode<CPlugSound>(sound_Notice_ZoomInRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_ZoomOutRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_ZoomOut => GetNode<CPlugSound>(sound_Notice_ZoomOutRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_MissingStaminaRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_MissingStamina => GetNode<CPlugSound>(sound_Notice_MissingStaminaRef);

    /// <summary>
    /// From here the sound fields drop the Notice part of the name but keep the same field,
    /// property and enumeration pattern.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_EvolutionChangeRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_EvolutionChange => GetNode<CPlugSound>(sound_EvolutionChangeRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_WalkBodyRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_WalkBody => GetNode<CPlugSound>(sound_WalkBodyRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_RunBodyRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_RunBody => GetNode<CPlugSound>(sound_RunBodyRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_BreatheRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Breathe => GetNode<CPlugSound>(sound_BreatheRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_EvolutionInProgressRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_EvolutionInProgress => GetNode<CPlugSound>(sound_EvolutionInProgressRef);

    /// <summary>
    /// Its key in EnumerateNodeRefs is Sound_Gliding, matching the capitalized field name without
    /// Ref.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_GlidingRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Gliding => GetNode<CPlugSound>(sound_GlidingRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_GesturePointToRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_GesturePointTo => GetNode<CPlugSound>(sound_Notice_GesturePointToRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_JumpPadMedRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_JumpPadMed => GetNode<CPlugSound>(sound_Notice_JumpPadMedRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_JumpPadBigRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_JumpPadBig => GetNode<CPlugSound>(sound_Notice_JumpPadBigRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_SwimBodyRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_SwimBody => GetNode<CPlugSound>(sound_SwimBodyRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_SwimmingRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Swimming => GetNode<CPlugSound>(sound_SwimmingRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_AttractorRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Attractor => GetNode<CPlugSound>(sound_AttractorRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_SlideRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Slide => GetNode<CPlugSound>(sound_SlideRef);

    /// <summary>
    /// Kept apart from sound_WalkBodyRef, so the two can reference different nodes.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_WalkBodySilentRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_WalkBodySilent => GetNode<CPlugSound>(sound_WalkBodySilentRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_TechJumpRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_TechJump => GetNode<CPlugSound>(sound_Notice_TechJumpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_TeleportSpawnRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_TeleportSpawn => GetNode<CPlugSound>(sound_Notice_TeleportSpawnRef);

    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_TeleportUnspawnRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_TeleportUnspawn => GetNode<CPlugSound>(sound_Notice_TeleportUnspawnRef);

    /// <summary>
    /// Last of the forty-one sound references. Its entry is also the last sound pair yielded by
    /// EnumerateNodeRefs.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef sound_Notice_FallDamageRef;
    [AppliesToClass("TrackMania")]
    public CPlugSound? sound_Notice_FallDamage => GetNode<CPlugSound>(sound_Notice_FallDamageRef);

    /// <summary>
    /// First of three references typed CPlugParticleMaterialImpactModel: jump, land and walk step.
    /// All three are yielded together after the sounds.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef jumpMaterialImpactRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleMaterialImpactModel? jumpMaterialImpact => GetNode<CPlugParticleMaterialImpactModel>(jumpMaterialImpactRef);

    [AppliesToClass("TrackMania")]
    public NodeRef landMaterialImpactRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleMaterialImpactModel? landMaterialImpact => GetNode<CPlugParticleMaterialImpactModel>(landMaterialImpactRef);

    [AppliesToClass("TrackMania")]
    public NodeRef walkStepMaterialImpactRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleMaterialImpactModel? walkStepMaterialImpact => GetNode<CPlugParticleMaterialImpactModel>(walkStepMaterialImpactRef);

    /// <summary>
    /// First of eleven particle emitter references typed CPlugParticleEmitterModel that are yielded
    /// in a block after the material impacts. particle_JumpPadRef and
    /// particle_Deprecated_InjuredLightRef share the type but are yielded first.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef particle_TurboRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_Turbo => GetNode<CPlugParticleEmitterModel>(particle_TurboRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_SpeedUpRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_SpeedUp => GetNode<CPlugParticleEmitterModel>(particle_SpeedUpRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_DeactivatedRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_Deactivated => GetNode<CPlugParticleEmitterModel>(particle_DeactivatedRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_DeactivatedShotRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_DeactivatedShot => GetNode<CPlugParticleEmitterModel>(particle_DeactivatedShotRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_SpawnRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_Spawn => GetNode<CPlugParticleEmitterModel>(particle_SpawnRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_EvolutionInProgressRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_EvolutionInProgress => GetNode<CPlugParticleEmitterModel>(particle_EvolutionInProgressRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_EvolutionChangeRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_EvolutionChange => GetNode<CPlugParticleEmitterModel>(particle_EvolutionChangeRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_ShieldDestroyedRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_ShieldDestroyed => GetNode<CPlugParticleEmitterModel>(particle_ShieldDestroyedRef);

    /// <summary>
    /// Typed CPlugParticleEmitterModel despite the Mesh in its name. Its property and its
    /// enumeration entry both use that emitter type.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef particle_ShieldDestroyed_MeshRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_ShieldDestroyed_Mesh => GetNode<CPlugParticleEmitterModel>(particle_ShieldDestroyed_MeshRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_TeleportSpawnRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_TeleportSpawn => GetNode<CPlugParticleEmitterModel>(particle_TeleportSpawnRef);

    [AppliesToClass("TrackMania")]
    public NodeRef particle_TeleportUnspawnRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_TeleportUnspawn => GetNode<CPlugParticleEmitterModel>(particle_TeleportUnspawnRef);

    /// <summary>
    /// The only reference typed CPlugShieldModel; it is yielded near the end as ShieldModel.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef shieldModelRef;
    [AppliesToClass("TrackMania")]
    public CPlugShieldModel? shieldModel => GetNode<CPlugShieldModel>(shieldModelRef);

    /// <summary>
    /// Second CPlugSolid2Model reference after nullMeshRef. It is the last pair yielded by
    /// EnumerateNodeRefs.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef paragliderMeshRef;
    [AppliesToClass("TrackMania")]
    public CPlugSolid2Model? paragliderMesh => GetNode<CPlugSolid2Model>(paragliderMeshRef);

    /// <summary>
    /// Declared last in the region but yielded first by EnumerateNodeRefs, so field order and
    /// enumeration order differ.
    /// </summary>
    [AppliesToClass("TrackMania")]
    public NodeRef particle_JumpPadRef;
    [AppliesToClass("TrackMania")]
    public CPlugParticleEmitterModel? particle_JumpPad => GetNode<CPlugParticleEmitterModel>(particle_JumpPadRef);
    #endregion

    /// <summary>
    /// This iterator runs nothing until the caller enumerates, and each GetOrCreate call happens
    /// only when its pair is reached. A consumer that stops early leaves the later fields
    /// unvisited. Every field declared above appears exactly once.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateNodeRefs()
    {
        // Inherited references come before this class's own, so a consumer sees the CMwNod entries
        // first.
        foreach (var kvp in base.EnumerateNodeRefs())
        {
            // Base pairs pass through unchanged, keeping their own keys and references.
            yield return kvp;
        }

        // Particle_JumpPad is yielded ahead of Particle_Deprecated_InjuredLight even though its
        // field comes last. Code that depends on position rather than key sees it first.
        yield return new KeyValuePair<string, NodeRef>("Particle_JumpPad", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_JumpPadRef));
        // Passing the field by ref lets GetOrCreate work on the field itself rather than a copy,
        // including assigning it. The key is the field name capitalized and without Ref, for
        // example particle_Deprecated_InjuredLightRef gives Particle_Deprecated_InjuredLight.
        yield return new KeyValuePair<string, NodeRef>("Particle_Deprecated_InjuredLight", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref particle_Deprecated_InjuredLightRef));
        yield return new KeyValuePair<string, NodeRef>("AttractorModel", NodeRef.GetOrCreate<CPlugBeamEmitterModel>(ref attractorModelRef));
        // Uses CMwNod, matching the property type for this field, so the pair carries no narrower
        // type.
        yield return new KeyValuePair<string, NodeRef>("AudioEnvironmentForFirstPerson", NodeRef.GetOrCreate<CMwNod>(ref audioEnvironmentForFirstPersonRef));
        yield return new KeyValuePair<string, NodeRef>("GrapnelModel", NodeRef.GetOrCreate<CPlugBeamEmitterModel>(ref grapnelModelRef));
        yield return new KeyValuePair<string, NodeRef>("NullMesh", NodeRef.GetOrCreate<CPlugSolid2Model>(ref nullMeshRef));
        yield return new KeyValuePair<string, NodeRef>("DummySkinnable", NodeRef.GetOrCreate<CMwNod>(ref dummySkinnableRef));
        // The forty-one sound pairs follow in declaration order, each with CPlugSound as the type
        // argument.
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
        // The sound entries without Notice in the key start here, still in the same order as their
        // fields.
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
        // Last sound pair; the material impact entries follow.
        yield return new KeyValuePair<string, NodeRef>("Sound_Notice_FallDamage", NodeRef.GetOrCreate<CPlugSound>(ref sound_Notice_FallDamageRef));
        // The three material impact pairs use CPlugParticleMaterialImpactModel, matching their
        // properties.
        yield return new KeyValuePair<string, NodeRef>("JumpMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref jumpMaterialImpactRef));
        yield return new KeyValuePair<string, NodeRef>("LandMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref landMaterialImpactRef));
        yield return new KeyValuePair<string, NodeRef>("WalkStepMaterialImpact", NodeRef.GetOrCreate<CPlugParticleMaterialImpactModel>(ref walkStepMaterialImpactRef));
        // The eleven emitter pairs come next in declaration order, from Particle_Turbo to
        // Particle_TeleportUnspawn.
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
        // ShieldModel is the only pair typed CPlugShieldModel.
        yield return new KeyValuePair<string, NodeRef>("ShieldModel", NodeRef.GetOrCreate<CPlugShieldModel>(ref shieldModelRef));
        // Final pair. A new reference field gets no entry unless a yield like this one is added
        // for it, with the same type argument as its property.
        yield return new KeyValuePair<string, NodeRef>("ParagliderMesh", NodeRef.GetOrCreate<CPlugSolid2Model>(ref paragliderMeshRef));
    }

    [SuppressMessage("Design", "CA1034:Nested types should not be visible", Justification = "<Pending>")]
    [Chunk(0x090C7000)]
    public partial class Chunk090C7000 : Chunk<CPlugCharVisModel>
    {
        /// <summary>
        /// A view over this chunk's references. The readonly struct holds only the owning chunk, so
        /// copying it is cheap and every read goes back to the live chunk rather than a snapshot.
        /// </summary>
        public readonly struct NodeRefView
        {
            /// <summary>
            /// The owner is a class reference, so the struct being readonly does not stop the U01
            /// getter from passing owner.U01Ref by ref and so working on the chunk's field
            /// directly.
            /// </summary>
            private readonly Chunk090C7000 owner;

            /// <summary>
            /// The constructor is internal, so only code in this assembly creates views. The owner
            /// passed here is the chunk all reads go to.
            /// </summary>
            internal NodeRefView(Chunk090C7000 owner) => this.owner = owner;

            /// <summary>
            /// Returns the reference typed as CMwRefBuffer, the same type EnumerateNodeRefs in this
            /// chunk uses for U01.
            /// </summary>
            public NodeRef<CMwRefBuffer> U01
            {
                // Each read passes the field by ref to GetOrCreate, so two reads of U01 go to the
                // same underlying chunk field.
                get => NodeRef.GetOrCreate<CMwRefBuffer>(ref owner.U01Ref);
            }
        }

        /// <summary>
        /// Also an iterator: the base chunk's pairs come first, then one more. Nothing runs until
        /// enumeration.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateNodeRefs()
        {
            // Inherited chunk references are passed on before this chunk's own entry.
            foreach (var kvp in base.EnumerateNodeRefs())
            {
                // Each base pair is yielded as is.
                yield return kvp;
            }

            // The key U01 matches the NodeRefView property name, and the type argument
            // CMwRefBuffer matches its getter.
            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate<CMwRefBuffer>(ref U01Ref));
        }
    }

    [SuppressMessage("Design", "CA1034:Nested types should not be visible", Justification = "<Pending>")]
    [Chunk(0x090C7002)]
    public partial class Chunk090C7002 : Chunk<CPlugCharVisModel>, IVersionable
    {
        /// <summary>
        /// Same view pattern as in Chunk090C7000, but here U01 exposes a read-only list of sound
        /// references instead of one reference.
        /// </summary>
        public readonly struct NodeRefView
        {
            /// <summary>
            /// Holds the chunk instance the view reads from. The struct stores nothing else.
            /// </summary>
            private readonly Chunk090C7002 owner;

            /// <summary>
            /// Internal like the other view's constructor; the owner given here fixes which chunk
            /// U01 reads.
            /// </summary>
            internal NodeRefView(Chunk090C7002 owner) => this.owner = owner;

            /// <summary>
            /// Nullable: the getter yields null when the chunk's U01 is null. Callers must check
            /// before indexing or counting.
            /// </summary>
            public IReadOnlyList<NodeRef<CPlugSound>>? U01
            {
                // The null-conditional operator stops at a null owner.U01 and returns null instead
                // of reading References. Otherwise it returns that object's References list as is.
                get => owner.U01?.References;
            }
        }
    }
}
