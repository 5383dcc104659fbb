/*
 * Gives the IPlugCharVisModel interface default-implemented properties that expose the references
 * held by CPlugCharVisModel under interface types. Callers can read and assign the model's beam
 * emitter, particle emitter, material-impact, shield and sound references without naming the
 * concrete node classes. Every accessor first casts the implementing object to CPlugCharVisModel,
 * so it works only when the instance really is that class. Getters pass the stored reference
 * through a cast to the interface type. Setters accept null or an instance of the matching
 * concrete class and reject anything else with an ArgumentException, and no state lives in the
 * interface itself.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

public partial interface IPlugCharVisModel
{
	/// <summary>
	/// Declared with new, this property hides an inherited member of the same name when accessed
	/// through IPlugCharVisModel, so the static type of the receiver decides which one a caller
	/// reaches. Its body is a default interface implementation, which needs C# 8 or later and a
	/// runtime that supports default interface members.
	/// </summary>
	public new IPlugBeamEmitterModel? AttractorModel
    {
        // Reads the class property on each call rather than caching it, since an interface cannot
        // hold instance fields. The explicit cast of the receiver throws InvalidCastException when
        // the implementing object is some other class. A null stored reference comes back as null,
        // because casting null to an interface type never throws.
        get => (IPlugBeamEmitterModel?)((CPlugCharVisModel)this).AttractorModel;
        // Because ?: binds more loosely than ??, this reads as value is null ? null : (value as
        // CPlugBeamEmitterModel ?? throw ...). The explicit null test matters: without it, as
        // would turn null into null, the throw would fire, and the reference could never be
        // cleared.
        set => ((CPlugCharVisModel)this).AttractorModel = value is null ? null : value as CPlugBeamEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Shares its target type with LandMaterialImpact and WalkStepMaterialImpact. The setter here
	/// checks only the class of the node, not whether the same node is already assigned to one of
	/// the other properties.
	/// </summary>
	public new IPlugParticleMaterialImpactModel? JumpMaterialImpact
    {
        // The getter's cast is a reference conversion, so the caller receives the very object the
        // class holds, not a copy. Changes made through the returned interface act on that same
        // object.
        get => (IPlugParticleMaterialImpactModel?)((CPlugCharVisModel)this).JumpMaterialImpact;
        // Worked case: passing an object that implements IPlugParticleMaterialImpactModel but does
        // not derive from CPlugParticleMaterialImpactModel makes as yield null. An
        // ArgumentException with ParamName "value" is then thrown while the right-hand side is
        // evaluated, so the class setter is never invoked and the previous reference stays in
        // place.
        set => ((CPlugCharVisModel)this).JumpMaterialImpact = value is null ? null : value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Follows the same read and assign rules as JumpMaterialImpact, with
	/// CPlugParticleMaterialImpactModel or a class derived from it as the only accepted concrete
	/// type on assignment.
	/// </summary>
	public new IPlugParticleMaterialImpactModel? LandMaterialImpact
    {
        get => (IPlugParticleMaterialImpactModel?)((CPlugCharVisModel)this).LandMaterialImpact;
        set => ((CPlugCharVisModel)this).LandMaterialImpact = value is null ? null : value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Every Particle_ property below narrows assignments to CPlugParticleEmitterModel. An instance
	/// of a subclass of it also passes the as test, since as accepts derived types.
	/// </summary>
	public new IPlugParticleEmitterModel? Particle_Deactivated
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_Deactivated;
        // Evaluation runs left to right, so the receiver cast to CPlugCharVisModel happens before
        // the value is examined. On a foreign implementer an InvalidCastException surfaces first,
        // even when the argument itself would have been rejected with ArgumentException.
        set => ((CPlugCharVisModel)this).Particle_Deactivated = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_DeactivatedShot
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_DeactivatedShot;
        set => ((CPlugCharVisModel)this).Particle_DeactivatedShot = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Keeps the name as it stands on the class. Reads and writes go to
	/// Particle_Deprecated_InjuredLight there, with no redirection to any other member.
	/// </summary>
	public new IPlugParticleEmitterModel? Particle_Deprecated_InjuredLight
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_Deprecated_InjuredLight;
        set => ((CPlugCharVisModel)this).Particle_Deprecated_InjuredLight = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_EvolutionChange
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_EvolutionChange;
        set => ((CPlugCharVisModel)this).Particle_EvolutionChange = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_EvolutionInProgress
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_EvolutionInProgress;
        set => ((CPlugCharVisModel)this).Particle_EvolutionInProgress = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_JumpPad
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_JumpPad;
        set => ((CPlugCharVisModel)this).Particle_JumpPad = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_ShieldDestroyed
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_ShieldDestroyed;
        set => ((CPlugCharVisModel)this).Particle_ShieldDestroyed = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Forwards to the class member Particle_ShieldDestroyed_Mesh, not Particle_ShieldDestroyed.
	/// The two interface properties reach separate class members, so a rename on one must not be
	/// copied to the other.
	/// </summary>
	public new IPlugParticleEmitterModel? Particle_ShieldDestroyed_Mesh
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_ShieldDestroyed_Mesh;
        set => ((CPlugCharVisModel)this).Particle_ShieldDestroyed_Mesh = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_Spawn
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_Spawn;
        set => ((CPlugCharVisModel)this).Particle_Spawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_SpeedUp
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_SpeedUp;
        set => ((CPlugCharVisModel)this).Particle_SpeedUp = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_TeleportSpawn
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_TeleportSpawn;
        set => ((CPlugCharVisModel)this).Particle_TeleportSpawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_TeleportUnspawn
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_TeleportUnspawn;
        set => ((CPlugCharVisModel)this).Particle_TeleportUnspawn = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugParticleEmitterModel? Particle_Turbo
    {
        get => (IPlugParticleEmitterModel?)((CPlugCharVisModel)this).Particle_Turbo;
        set => ((CPlugCharVisModel)this).Particle_Turbo = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Assignment here is narrowed to CPlugShieldModel. A node whose class is neither
	/// CPlugShieldModel nor derived from it fails the as test and throws, even when it is some
	/// other GBX.NET node.
	/// </summary>
	public new IPlugShieldModel? ShieldModel
    {
        get => (IPlugShieldModel?)((CPlugCharVisModel)this).ShieldModel;
        // Assigning null takes the first branch of the conditional and hands a null
        // CPlugShieldModel to the class setter, with no check made here.
        set => ((CPlugCharVisModel)this).ShieldModel = value is null ? null : value as CPlugShieldModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Every Sound_ property from here down narrows assignments to CPlugSound and differs only in
	/// the class property it forwards to. A rename on the class must therefore be mirrored in both
	/// the getter and the setter of the matching property here.
	/// </summary>
	public new IPlugSound? Sound_Attractor
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Attractor;
        // The ArgumentException message is the same literal in every setter of this interface, and
        // ParamName is "value" through nameof. Callers therefore cannot tell from the exception
        // alone which property rejected the node.
        set => ((CPlugCharVisModel)this).Sound_Attractor = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Breathe
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Breathe;
        set => ((CPlugCharVisModel)this).Sound_Breathe = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_EvolutionChange
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_EvolutionChange;
        set => ((CPlugCharVisModel)this).Sound_EvolutionChange = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_EvolutionInProgress
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_EvolutionInProgress;
        set => ((CPlugCharVisModel)this).Sound_EvolutionInProgress = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Gliding
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Gliding;
        set => ((CPlugCharVisModel)this).Sound_Gliding = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Sound_Notice_Attractor and Sound_Attractor forward to separate class members, so assigning
	/// one here does not touch the other.
	/// </summary>
	public new IPlugSound? Sound_Notice_Attractor
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_Attractor;
        set => ((CPlugCharVisModel)this).Sound_Notice_Attractor = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_BackFlipJump
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_BackFlipJump;
        set => ((CPlugCharVisModel)this).Sound_Notice_BackFlipJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_BulletHit
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_BulletHit;
        set => ((CPlugCharVisModel)this).Sound_Notice_BulletHit = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_DoubleJump
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_DoubleJump;
        set => ((CPlugCharVisModel)this).Sound_Notice_DoubleJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_FallDamage
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_FallDamage;
        set => ((CPlugCharVisModel)this).Sound_Notice_FallDamage = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_Fire
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_Fire;
        set => ((CPlugCharVisModel)this).Sound_Notice_Fire = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_FreeWheeling
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_FreeWheeling;
        set => ((CPlugCharVisModel)this).Sound_Notice_FreeWheeling = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_FrontFlipJump
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_FrontFlipJump;
        set => ((CPlugCharVisModel)this).Sound_Notice_FrontFlipJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_GesturePointTo
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_GesturePointTo;
        set => ((CPlugCharVisModel)this).Sound_Notice_GesturePointTo = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_GestureTaunt
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_GestureTaunt;
        set => ((CPlugCharVisModel)this).Sound_Notice_GestureTaunt = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_InjuredEliminated
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_InjuredEliminated;
        set => ((CPlugCharVisModel)this).Sound_Notice_InjuredEliminated = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_InjuredEliminatedShot
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_InjuredEliminatedShot;
        set => ((CPlugCharVisModel)this).Sound_Notice_InjuredEliminatedShot = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_InjuredLight
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_InjuredLight;
        set => ((CPlugCharVisModel)this).Sound_Notice_InjuredLight = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_Jump
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_Jump;
        set => ((CPlugCharVisModel)this).Sound_Notice_Jump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// JumpChain1 and JumpChain2 are independent properties. Nothing here keeps them in step or
	/// requires both to be set, and reading either one when unset returns null.
	/// </summary>
	public new IPlugSound? Sound_Notice_JumpChain1
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_JumpChain1;
        set => ((CPlugCharVisModel)this).Sound_Notice_JumpChain1 = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_JumpChain2
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_JumpChain2;
        set => ((CPlugCharVisModel)this).Sound_Notice_JumpChain2 = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Big, Med and Small each forward to their own class property under the same cast-and-check
	/// pattern. No fallback from one size to another happens here, so a null
	/// Sound_Notice_JumpPadMed stays null when read.
	/// </summary>
	public new IPlugSound? Sound_Notice_JumpPadBig
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_JumpPadBig;
        set => ((CPlugCharVisModel)this).Sound_Notice_JumpPadBig = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_JumpPadMed
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_JumpPadMed;
        set => ((CPlugCharVisModel)this).Sound_Notice_JumpPadMed = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_JumpPadSmall
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_JumpPadSmall;
        set => ((CPlugCharVisModel)this).Sound_Notice_JumpPadSmall = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_Land
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_Land;
        set => ((CPlugCharVisModel)this).Sound_Notice_Land = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_MissingStamina
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_MissingStamina;
        set => ((CPlugCharVisModel)this).Sound_Notice_MissingStamina = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_Spawn
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_Spawn;
        set => ((CPlugCharVisModel)this).Sound_Notice_Spawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_SpeedUp
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_SpeedUp;
        set => ((CPlugCharVisModel)this).Sound_Notice_SpeedUp = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_TechJump
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_TechJump;
        set => ((CPlugCharVisModel)this).Sound_Notice_TechJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_TeleportSpawn
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_TeleportSpawn;
        set => ((CPlugCharVisModel)this).Sound_Notice_TeleportSpawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_TeleportUnspawn
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_TeleportUnspawn;
        set => ((CPlugCharVisModel)this).Sound_Notice_TeleportUnspawn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_Turbo
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_Turbo;
        set => ((CPlugCharVisModel)this).Sound_Notice_Turbo = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_WallJump
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_WallJump;
        set => ((CPlugCharVisModel)this).Sound_Notice_WallJump = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_ZoomIn
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_ZoomIn;
        set => ((CPlugCharVisModel)this).Sound_Notice_ZoomIn = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Notice_ZoomOut
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Notice_ZoomOut;
        set => ((CPlugCharVisModel)this).Sound_Notice_ZoomOut = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Read through the interface, a null Sound_RunBody returns null rather than throwing. The
	/// receiver cast to CPlugCharVisModel is where this getter fails when the implementing object
	/// is another class.
	/// </summary>
	public new IPlugSound? Sound_RunBody
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_RunBody;
        set => ((CPlugCharVisModel)this).Sound_RunBody = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Slide
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Slide;
        set => ((CPlugCharVisModel)this).Sound_Slide = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_SwimBody
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_SwimBody;
        set => ((CPlugCharVisModel)this).Sound_SwimBody = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_Swimming
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_Swimming;
        set => ((CPlugCharVisModel)this).Sound_Swimming = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	public new IPlugSound? Sound_WalkBody
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_WalkBody;
        set => ((CPlugCharVisModel)this).Sound_WalkBody = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Sound_WalkBodySilent is a separate member from Sound_WalkBody, so a caller wanting the same
	/// sound for both must assign it to each. The setters here accept the same CPlugSound reference
	/// twice without complaint.
	/// </summary>
	public new IPlugSound? Sound_WalkBodySilent
    {
        get => (IPlugSound?)((CPlugCharVisModel)this).Sound_WalkBodySilent;
        set => ((CPlugCharVisModel)this).Sound_WalkBodySilent = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// The third material-impact property, sharing the CPlugParticleMaterialImpactModel narrowing
	/// used by JumpMaterialImpact and LandMaterialImpact.
	/// </summary>
	public new IPlugParticleMaterialImpactModel? WalkStepMaterialImpact
    {
        get => (IPlugParticleMaterialImpactModel?)((CPlugCharVisModel)this).WalkStepMaterialImpact;
        // The conditional's type is CPlugParticleMaterialImpactModel, the as target, and that is
        // what the class property receives. Changing the as target requires a type the class
        // property still accepts.
        set => ((CPlugCharVisModel)this).WalkStepMaterialImpact = value is null ? null : value as CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
