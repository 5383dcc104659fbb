/*
 * Holds a vehicle's visual and sound settings as a node and serializes them through three
 * versioned chunks. Chunk090E7000 fills the shared model reference, the looped sound set, the
 * wheel, damper and sparkle defaults, the geometry model and the effects system. Chunk090E7001
 * fills the one-shot sound event set. Chunk090E7002 fills the impact speed thresholds, the
 * first-person audio environment and the impact positions. Each chunk writes straight into the
 * node's private fields, and each chunk's version decides which fields are present.
 */
#pragma warning disable CS0108, CS1591

using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Exceptions;
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVehicleVisModel : CMwNod, IClass,
	IPlugVehicleVisModel,
	IPlugVehicleVisModelTM2020,
	IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedMP3>,
	IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedTMT>,
	IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedMP4>,
	IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedTM2020>,
	IPlugVehicleVisModelMembers3<IPlugAudioEnvironmentTMT>,
	IPlugVehicleVisModelMembers3<IPlugAudioEnvironmentMP4>,
	IPlugVehicleVisModelMembers3<IPlugAudioEnvironmentTM2020>
{
	/// <summary>
	/// Stays null until a reference is read, assigned, or created by GetOrCreate through References
	/// or EnumerateReferences. While it is null, Shared returns null.
	/// </summary>
	private NodeRef<CPlugVehicleVisModelShared>? sharedRef;
	/// <summary>
	/// Chunk 0x090E7000 reads or writes this only from version 5 on. The same chunk also copies it
	/// into the geometry model before that model is serialized.
	/// </summary>
	private int surfVersion;
	/// <summary>
	/// Created by the constructor. Chunk 0x090E7000 serializes it, passing its own version number
	/// as the set's version.
	/// </summary>
	private SoundSet sounds;
	/// <summary>
	/// The four defaults below are read only by chunk 0x090E7000. Versions older than 1 (the first
	/// pair) or 9 (the second pair) leave the constructor values in place.
	/// </summary>
	private float defaultDamperMinLen;
	private float defaultWheelOffsetY;
	private float defaultSparkleRelSpeedThreshold;
	private float defaultSparkleScale;
	/// <summary>
	/// Created by the constructor. Chunk 0x090E7000 still recreates it with ??= before use, so a
	/// null assigned through GeomModel does not break reading.
	/// </summary>
	private CPlugVehicleVisGeomModel geomModel;
	private NodeRef<CPlugFxSystem>? fxSystemRef;
	/// <summary>
	/// Serialized only by chunk 0x090E7001, which passes its own version to the set.
	/// </summary>
	private SoundEventSet soundEvents;
	/// <summary>
	/// The four impact thresholds are stored in the unit that chunk 0x090E7002 uses from version 5
	/// on. Older chunk versions hold the value divided by 3.6.
	/// </summary>
	private float soundWheelImpact_Hard_ThresholdKmh;
	private float soundWheelImpact_Soft_ThresholdKmh;
	private float soundBodyImpact_Hard_ThresholdKmh;
	private float soundBodyImpact_Soft_ThresholdKmh;
	/// <summary>
	/// Present in chunk 0x090E7002 from version 3 on.
	/// </summary>
	private NodeRef<CPlugAudioEnvironment>? audioEnvironmentForFirstPersonRef;
	/// <summary>
	/// These two positions are present in chunk 0x090E7002 only from version 4 on. Older data keeps
	/// the constructor values (0, -0.5, ±1.5).
	/// </summary>
	private Vec3 soundImpactWheelFrontPos;
	private Vec3 soundImpactWheelBackPos;

	/// <summary>
	/// The chunk ids handled in NewChunk are this value plus 0, 1 and 2.
	/// </summary>
	public static new uint Id => 0x090E7000;

	internal override uint GetId() => Id;

	/// <summary>
	/// The getter resolves the stored reference and returns null when none exists. The setter
	/// passes the backing field by ref to NodeRef.SetEmbedded, so the field itself may be replaced.
	/// </summary>
	public CPlugVehicleVisModelShared Shared { get => sharedRef?.Resolve(); set => NodeRef.SetEmbedded(ref sharedRef, value); }
	/// <summary>
	/// Assigning a new value here does not update the geometry model's copy until chunk 0x090E7000
	/// next runs ReadWrite.
	/// </summary>
	public int SurfVersion { get => surfVersion; set => surfVersion = value; }
	public SoundSet Sounds { get => sounds; set => sounds = value; }
	public float DefaultDamperMinLen { get => defaultDamperMinLen; set => defaultDamperMinLen = value; }
	public float DefaultWheelOffsetY { get => defaultWheelOffsetY; set => defaultWheelOffsetY = value; }
	public float DefaultSparkleRelSpeedThreshold { get => defaultSparkleRelSpeedThreshold; set => defaultSparkleRelSpeedThreshold = value; }
	public float DefaultSparkleScale { get => defaultSparkleScale; set => defaultSparkleScale = value; }
	public CPlugVehicleVisGeomModel GeomModel { get => geomModel; set => geomModel = value; }

	/// <summary>
	/// Stored only by chunk 0x090E7000 from version 17 on, so data from older versions leaves it
	/// null.
	/// </summary>
	public CPlugFxSystem FxSystem { get => fxSystemRef?.Resolve(); set => NodeRef.SetEmbedded(ref fxSystemRef, value); }

	public SoundEventSet SoundEvents { get => soundEvents; set => soundEvents = value; }
	public float SoundWheelImpact_Hard_ThresholdKmh { get => soundWheelImpact_Hard_ThresholdKmh; set => soundWheelImpact_Hard_ThresholdKmh = value; }
	public float SoundWheelImpact_Soft_ThresholdKmh { get => soundWheelImpact_Soft_ThresholdKmh; set => soundWheelImpact_Soft_ThresholdKmh = value; }
	public float SoundBodyImpact_Hard_ThresholdKmh { get => soundBodyImpact_Hard_ThresholdKmh; set => soundBodyImpact_Hard_ThresholdKmh = value; }
	public float SoundBodyImpact_Soft_ThresholdKmh { get => soundBodyImpact_Soft_ThresholdKmh; set => soundBodyImpact_Soft_ThresholdKmh = value; }
	/// <summary>
	/// Serialized by chunk 0x090E7002 for versions 3 and above.
	/// </summary>
	public CPlugAudioEnvironment AudioEnvironmentForFirstPerson { get => audioEnvironmentForFirstPersonRef?.Resolve(); set => NodeRef.SetEmbedded(ref audioEnvironmentForFirstPersonRef, value); }
	public Vec3 SoundImpactWheelFrontPos { get => soundImpactWheelFrontPos; set => soundImpactWheelFrontPos = value; }
	public Vec3 SoundImpactWheelBackPos { get => soundImpactWheelBackPos; set => soundImpactWheelBackPos = value; }

	/// <summary>
	/// Gets a view of the references of this node.
	/// </summary>
	public NodeRefView References => new(this);

	public readonly partial struct NodeRefView
	{
		/// <summary>
		/// Points back to the node so that the view's properties can reach its private reference
		/// fields by ref.
		/// </summary>
		private readonly CPlugVehicleVisModel owner;

		internal NodeRefView(CPlugVehicleVisModel owner) => this.owner = owner;

		/// <summary>
		/// Reading any of these properties creates an empty NodeRef in the owner's field when that
		/// field is null. Inspecting the view therefore changes the node.
		/// </summary>
		public NodeRef<CPlugVehicleVisModelShared> Shared => NodeRef.GetOrCreate(ref owner.sharedRef);
		public NodeRef<CPlugFxSystem> FxSystem => NodeRef.GetOrCreate(ref owner.fxSystemRef);
		public NodeRef<CPlugAudioEnvironment> AudioEnvironmentForFirstPerson => NodeRef.GetOrCreate(ref owner.audioEnvironmentForFirstPersonRef);
	}

	/// <summary>
	/// Yields the base class references first, then the three references declared here. The
	/// iterator is lazy, so each null field is filled by GetOrCreate only when enumeration reaches
	/// that entry.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		// The base entries keep their position at the start, so callers that rely on order see the
		// inherited references first.
		foreach (var reference in base.EnumerateReferences())
		{
			yield return reference;
		}

		// Always yields all three names, even when nothing has been assigned; the NodeRef yielded
		// is then a freshly created empty one.
		yield return new("Shared", NodeRef.GetOrCreate(ref sharedRef));
		yield return new("FxSystem", NodeRef.GetOrCreate(ref fxSystemRef));
		yield return new("AudioEnvironmentForFirstPerson", NodeRef.GetOrCreate(ref audioEnvironmentForFirstPersonRef));
	}

	/// <summary>
	/// Copies every serialized field through the context after the base class has copied its own.
	/// The cast assumes the clone is a CPlugVehicleVisModel and throws InvalidCastException if it
	/// is not.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Runs first, so the inherited state is in place before the fields below are overwritten.
		base.DeepCloneFields(clone, context);

		((CPlugVehicleVisModel)clone).sharedRef = context.Clone(sharedRef);
		((CPlugVehicleVisModel)clone).surfVersion = context.Clone(surfVersion);
		((CPlugVehicleVisModel)clone).sounds = context.Clone(sounds);
		((CPlugVehicleVisModel)clone).defaultDamperMinLen = context.Clone(defaultDamperMinLen);
		((CPlugVehicleVisModel)clone).defaultWheelOffsetY = context.Clone(defaultWheelOffsetY);
		((CPlugVehicleVisModel)clone).defaultSparkleRelSpeedThreshold = context.Clone(defaultSparkleRelSpeedThreshold);
		((CPlugVehicleVisModel)clone).defaultSparkleScale = context.Clone(defaultSparkleScale);
		((CPlugVehicleVisModel)clone).geomModel = context.Clone(geomModel);
		((CPlugVehicleVisModel)clone).fxSystemRef = context.Clone(fxSystemRef);
		((CPlugVehicleVisModel)clone).soundEvents = context.Clone(soundEvents);
		((CPlugVehicleVisModel)clone).soundWheelImpact_Hard_ThresholdKmh = context.Clone(soundWheelImpact_Hard_ThresholdKmh);
		((CPlugVehicleVisModel)clone).soundWheelImpact_Soft_ThresholdKmh = context.Clone(soundWheelImpact_Soft_ThresholdKmh);
		((CPlugVehicleVisModel)clone).soundBodyImpact_Hard_ThresholdKmh = context.Clone(soundBodyImpact_Hard_ThresholdKmh);
		((CPlugVehicleVisModel)clone).soundBodyImpact_Soft_ThresholdKmh = context.Clone(soundBodyImpact_Soft_ThresholdKmh);
		((CPlugVehicleVisModel)clone).audioEnvironmentForFirstPersonRef = context.Clone(audioEnvironmentForFirstPersonRef);
		((CPlugVehicleVisModel)clone).soundImpactWheelFrontPos = context.Clone(soundImpactWheelFrontPos);
		((CPlugVehicleVisModel)clone).soundImpactWheelBackPos = context.Clone(soundImpactWheelBackPos);
	}

	/// <summary>
	/// Uses GameVersion.Unspecified, which takes the non-TM2020 branch below and sets surfVersion
	/// to 1.
	/// </summary>
	public CPlugVehicleVisModel() : this(GameVersion.Unspecified) { }

	/// <summary>
	/// Sets the values a node keeps when the chunks that carry them are absent or too old to
	/// include them.
	/// </summary>
	public CPlugVehicleVisModel(GameVersion gameVersion)
	{
		// Created first so the geometry model exists before any chunk runs.
		geomModel = new();
		// Only an exact TM2020 value gives 2. Every other value, combined flags included, gives 1.
		surfVersion = gameVersion == GameVersion.TM2020 ? 2 : 1;
		sounds = new();
		// The remaining defaults match the constructor values the chunks fall back on.
		// defaultWheelOffsetY is left at 0.
		defaultDamperMinLen = -2f;
		defaultSparkleRelSpeedThreshold = 20f;
		defaultSparkleScale = 1f;
		soundEvents = new();
		// Given directly in the km/h unit. A legacy value of 32 read by Threshold yields this same
		// 115.2 (32 × 3.6).
		soundWheelImpact_Hard_ThresholdKmh = 115.2f;
		soundWheelImpact_Soft_ThresholdKmh = 21.599998f;
		soundBodyImpact_Hard_ThresholdKmh = 144f;
		soundBodyImpact_Soft_ThresholdKmh = 21.599998f;
		// Front and back positions mirror each other on the Z axis: +1.5 for the front, -1.5 for
		// the back.
		soundImpactWheelFrontPos = (Vec3)(0f, -0.5f, 1.5f);
		soundImpactWheelBackPos = (Vec3)(0f, -0.5f, -1.5f);
	}

	/// <summary>
	/// Maps the three known ids to fresh chunk objects. Each object has Version 0 until its
	/// ReadWrite reads the real version. Any other id is passed to the base class.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x090E7000 => new Chunk090E7000(),
		0x090E7001 => new Chunk090E7001(),
		0x090E7002 => new Chunk090E7002(),
		_ => base.NewChunk(chunkId)
	};

	/// <summary>
	/// Explicit interface members redirect to the concrete properties. A null value clears the
	/// reference. A non-null value that is not the library's own node type throws
	/// ArgumentException, because only such nodes can be stored in the NodeRef.
	/// </summary>
	IPlugVehicleVisModelShared IPlugVehicleVisModel.Shared
	{
		get => Shared;
		set => Shared = value is null ? null : value as CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Same redirection for the MP3 member interface. All four game variants of Shared share the
	/// single sharedRef field.
	/// </summary>
	IPlugVehicleVisModelSharedMP3 IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedMP3>.Shared
	{
		get => Shared;
		set => Shared = value is null ? null : value as CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The audio environment setters follow the same null-or-concrete rule, so all three game
	/// variants write to audioEnvironmentForFirstPersonRef.
	/// </summary>
	IPlugAudioEnvironmentTMT IPlugVehicleVisModelMembers3<IPlugAudioEnvironmentTMT>.AudioEnvironmentForFirstPerson
	{
		get => AudioEnvironmentForFirstPerson;
		set => AudioEnvironmentForFirstPerson = value is null ? null : value as CPlugAudioEnvironment ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugVehicleVisModelSharedTMT IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedTMT>.Shared
	{
		get => Shared;
		set => Shared = value is null ? null : value as CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugAudioEnvironmentMP4 IPlugVehicleVisModelMembers3<IPlugAudioEnvironmentMP4>.AudioEnvironmentForFirstPerson
	{
		get => AudioEnvironmentForFirstPerson;
		set => AudioEnvironmentForFirstPerson = value is null ? null : value as CPlugAudioEnvironment ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugVehicleVisModelSharedMP4 IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedMP4>.Shared
	{
		get => Shared;
		set => Shared = value is null ? null : value as CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugAudioEnvironmentTM2020 IPlugVehicleVisModelMembers3<IPlugAudioEnvironmentTM2020>.AudioEnvironmentForFirstPerson
	{
		get => AudioEnvironmentForFirstPerson;
		set => AudioEnvironmentForFirstPerson = value is null ? null : value as CPlugAudioEnvironment ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Only the TM2020 interface exposes the effects system, and it uses the same null-or-concrete
	/// rule.
	/// </summary>
	IPlugFxSystemTM2020 IPlugVehicleVisModelTM2020.FxSystem
	{
		get => FxSystem;
		set => FxSystem = value is null ? null : value as CPlugFxSystem ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugVehicleVisModelSharedTM2020 IPlugVehicleVisModelMembers1<IPlugVehicleVisModelSharedTM2020>.Shared
	{
		get => Shared;
		set => Shared = value is null ? null : value as CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public partial class SoundSet : IReadableWritable, IDeepCloneable
	{
		/// <summary>
		/// Every field is a nullable reference slot. ReadWrite touches a slot only when the version
		/// includes it, so slots absent from older data keep their previous values.
		/// </summary>
		private NodeRef<CPlugLocatedSound>? bodySurface_DeprecatedRef;
		private NodeRef<CPlugLocatedSound>? hornRef;
		private NodeRef<CPlugLocatedSound>? wheelSurfaceLeftRef;
		private NodeRef<CPlugLocatedSound>? engineRef;
		private NodeRef<CPlugLocatedSound>? turboRef;
		private NodeRef<CPlugLocatedSound>? wheelSurfaceRightRef;
		private NodeRef<CPlugLocatedSound>? brakesRef;
		private NodeRef<CPlugLocatedSound>? gearChangeRef;
		private NodeRef<CPlugLocatedSound>? brakeLightsRef;
		private NodeRef<CPlugLocatedSound>? roarRef;
		private NodeRef<CPlugLocatedSound>? vibrationsRef;
		private NodeRef<CPlugLocatedSound>? sparklesRef;
		private NodeRef<CPlugLocatedSound>? freeWheelingRef;
		private NodeRef<CPlugLocatedSound>? waterWakeRef;
		private NodeRef<CPlugLocatedSound>? u01Ref;
		private NodeRef<CPlugLocatedSound>? u02Ref;
		private NodeRef<CPlugLocatedSound>? u03Ref;
		private NodeRef<CPlugLocatedSound>? u04Ref;
		private NodeRef<CPlugLocatedSound>? u05Ref;
		private NodeRef<CPlugLocatedSound>? u06Ref;

		/// <summary>
		/// Still read and written at its fixed seventh position, so removing it would shift every
		/// later slot.
		/// </summary>
		[Obsolete("The body surface sound is unused by the game.")]
		public CPlugLocatedSound BodySurface_Deprecated { get => bodySurface_DeprecatedRef?.Resolve(); set => NodeRef.SetEmbedded(ref bodySurface_DeprecatedRef, value); }
		public CPlugLocatedSound Horn { get => hornRef?.Resolve(); set => NodeRef.SetEmbedded(ref hornRef, value); }
		public CPlugLocatedSound WheelSurfaceLeft { get => wheelSurfaceLeftRef?.Resolve(); set => NodeRef.SetEmbedded(ref wheelSurfaceLeftRef, value); }
		public CPlugLocatedSound Engine { get => engineRef?.Resolve(); set => NodeRef.SetEmbedded(ref engineRef, value); }
		public CPlugLocatedSound Turbo { get => turboRef?.Resolve(); set => NodeRef.SetEmbedded(ref turboRef, value); }
		public CPlugLocatedSound WheelSurfaceRight { get => wheelSurfaceRightRef?.Resolve(); set => NodeRef.SetEmbedded(ref wheelSurfaceRightRef, value); }
		public CPlugLocatedSound Brakes { get => brakesRef?.Resolve(); set => NodeRef.SetEmbedded(ref brakesRef, value); }
		public CPlugLocatedSound GearChange { get => gearChangeRef?.Resolve(); set => NodeRef.SetEmbedded(ref gearChangeRef, value); }
		public CPlugLocatedSound BrakeLights { get => brakeLightsRef?.Resolve(); set => NodeRef.SetEmbedded(ref brakeLightsRef, value); }
		public CPlugLocatedSound Roar { get => roarRef?.Resolve(); set => NodeRef.SetEmbedded(ref roarRef, value); }
		public CPlugLocatedSound Vibrations { get => vibrationsRef?.Resolve(); set => NodeRef.SetEmbedded(ref vibrationsRef, value); }
		public CPlugLocatedSound Sparkles { get => sparklesRef?.Resolve(); set => NodeRef.SetEmbedded(ref sparklesRef, value); }
		public CPlugLocatedSound FreeWheeling { get => freeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref freeWheelingRef, value); }
		public CPlugLocatedSound WaterWake { get => waterWakeRef?.Resolve(); set => NodeRef.SetEmbedded(ref waterWakeRef, value); }
		public CPlugLocatedSound U01 { get => u01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u01Ref, value); }
		public CPlugLocatedSound U02 { get => u02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u02Ref, value); }
		public CPlugLocatedSound U03 { get => u03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u03Ref, value); }
		public CPlugLocatedSound U04 { get => u04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u04Ref, value); }
		public CPlugLocatedSound U05 { get => u05Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u05Ref, value); }
		public CPlugLocatedSound U06 { get => u06Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u06Ref, value); }

		/// <summary>
		/// Gets a view of the references of this node.
		/// </summary>
		public NodeRefView References => new(this);

		public readonly partial struct NodeRefView
		{
			/// <summary>
			/// The set this view reads from and lazily fills.
			/// </summary>
			private readonly SoundSet owner;

			internal NodeRefView(SoundSet owner) => this.owner = owner;

			/// <summary>
			/// These properties are listed in serialization order, and reading one creates the
			/// owner's NodeRef when it is missing.
			/// </summary>
			public NodeRef<CPlugLocatedSound> Horn => NodeRef.GetOrCreate(ref owner.hornRef);
			public NodeRef<CPlugLocatedSound> WheelSurfaceLeft => NodeRef.GetOrCreate(ref owner.wheelSurfaceLeftRef);
			public NodeRef<CPlugLocatedSound> Engine => NodeRef.GetOrCreate(ref owner.engineRef);
			public NodeRef<CPlugLocatedSound> Turbo => NodeRef.GetOrCreate(ref owner.turboRef);
			public NodeRef<CPlugLocatedSound> WheelSurfaceRight => NodeRef.GetOrCreate(ref owner.wheelSurfaceRightRef);
			public NodeRef<CPlugLocatedSound> Brakes => NodeRef.GetOrCreate(ref owner.brakesRef);
			public NodeRef<CPlugLocatedSound> BodySurface_Deprecated => NodeRef.GetOrCreate(ref owner.bodySurface_DeprecatedRef);
			public NodeRef<CPlugLocatedSound> GearChange => NodeRef.GetOrCreate(ref owner.gearChangeRef);
			public NodeRef<CPlugLocatedSound> BrakeLights => NodeRef.GetOrCreate(ref owner.brakeLightsRef);
			public NodeRef<CPlugLocatedSound> Roar => NodeRef.GetOrCreate(ref owner.roarRef);
			public NodeRef<CPlugLocatedSound> Vibrations => NodeRef.GetOrCreate(ref owner.vibrationsRef);
			public NodeRef<CPlugLocatedSound> Sparkles => NodeRef.GetOrCreate(ref owner.sparklesRef);
			public NodeRef<CPlugLocatedSound> FreeWheeling => NodeRef.GetOrCreate(ref owner.freeWheelingRef);
			public NodeRef<CPlugLocatedSound> WaterWake => NodeRef.GetOrCreate(ref owner.waterWakeRef);
			public NodeRef<CPlugLocatedSound> U01 => NodeRef.GetOrCreate(ref owner.u01Ref);
			public NodeRef<CPlugLocatedSound> U02 => NodeRef.GetOrCreate(ref owner.u02Ref);
			public NodeRef<CPlugLocatedSound> U03 => NodeRef.GetOrCreate(ref owner.u03Ref);
			public NodeRef<CPlugLocatedSound> U04 => NodeRef.GetOrCreate(ref owner.u04Ref);
			public NodeRef<CPlugLocatedSound> U05 => NodeRef.GetOrCreate(ref owner.u05Ref);
			public NodeRef<CPlugLocatedSound> U06 => NodeRef.GetOrCreate(ref owner.u06Ref);
		}

		/// <summary>
		/// Follows the ReadWrite order rather than the declaration order. It has no base call
		/// because SoundSet is not a node, and it yields all 20 names whatever the version.
		/// </summary>
		public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new("Horn", NodeRef.GetOrCreate(ref hornRef));
			yield return new("WheelSurfaceLeft", NodeRef.GetOrCreate(ref wheelSurfaceLeftRef));
			yield return new("Engine", NodeRef.GetOrCreate(ref engineRef));
			yield return new("Turbo", NodeRef.GetOrCreate(ref turboRef));
			yield return new("WheelSurfaceRight", NodeRef.GetOrCreate(ref wheelSurfaceRightRef));
			yield return new("Brakes", NodeRef.GetOrCreate(ref brakesRef));
			yield return new("BodySurface_Deprecated", NodeRef.GetOrCreate(ref bodySurface_DeprecatedRef));
			yield return new("GearChange", NodeRef.GetOrCreate(ref gearChangeRef));
			yield return new("BrakeLights", NodeRef.GetOrCreate(ref brakeLightsRef));
			yield return new("Roar", NodeRef.GetOrCreate(ref roarRef));
			yield return new("Vibrations", NodeRef.GetOrCreate(ref vibrationsRef));
			yield return new("Sparkles", NodeRef.GetOrCreate(ref sparklesRef));
			yield return new("FreeWheeling", NodeRef.GetOrCreate(ref freeWheelingRef));
			yield return new("WaterWake", NodeRef.GetOrCreate(ref waterWakeRef));
			yield return new("U01", NodeRef.GetOrCreate(ref u01Ref));
			yield return new("U02", NodeRef.GetOrCreate(ref u02Ref));
			yield return new("U03", NodeRef.GetOrCreate(ref u03Ref));
			yield return new("U04", NodeRef.GetOrCreate(ref u04Ref));
			yield return new("U05", NodeRef.GetOrCreate(ref u05Ref));
			yield return new("U06", NodeRef.GetOrCreate(ref u06Ref));
		}

		/// <summary>
		/// MemberwiseClone first copies every field shallowly. The original is registered with the
		/// context before the reference fields are replaced with cloned ones.
		/// </summary>
		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (SoundSet)MemberwiseClone();
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);
			return clone;
		}

		/// <summary>
		/// Replaces each shallow-copied reference with the context's clone of it. Without this step
		/// the clone would share its NodeRef objects with the original.
		/// </summary>
		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((SoundSet)clone).hornRef = context.Clone(hornRef);
			((SoundSet)clone).wheelSurfaceLeftRef = context.Clone(wheelSurfaceLeftRef);
			((SoundSet)clone).engineRef = context.Clone(engineRef);
			((SoundSet)clone).turboRef = context.Clone(turboRef);
			((SoundSet)clone).wheelSurfaceRightRef = context.Clone(wheelSurfaceRightRef);
			((SoundSet)clone).brakesRef = context.Clone(brakesRef);
			((SoundSet)clone).bodySurface_DeprecatedRef = context.Clone(bodySurface_DeprecatedRef);
			((SoundSet)clone).gearChangeRef = context.Clone(gearChangeRef);
			((SoundSet)clone).brakeLightsRef = context.Clone(brakeLightsRef);
			((SoundSet)clone).roarRef = context.Clone(roarRef);
			((SoundSet)clone).vibrationsRef = context.Clone(vibrationsRef);
			((SoundSet)clone).sparklesRef = context.Clone(sparklesRef);
			((SoundSet)clone).freeWheelingRef = context.Clone(freeWheelingRef);
			((SoundSet)clone).waterWakeRef = context.Clone(waterWakeRef);
			((SoundSet)clone).u01Ref = context.Clone(u01Ref);
			((SoundSet)clone).u02Ref = context.Clone(u02Ref);
			((SoundSet)clone).u03Ref = context.Clone(u03Ref);
			((SoundSet)clone).u04Ref = context.Clone(u04Ref);
			((SoundSet)clone).u05Ref = context.Clone(u05Ref);
			((SoundSet)clone).u06Ref = context.Clone(u06Ref);
		}

		/// <summary>
		/// v is the version of chunk 0x090E7000. The first 11 slots are always present and the rest
		/// are gated by version. For example, v = 9 gives 11 + sparkles, freeWheeling and waterWake
		/// = 14 slots, while v = 16 gives all 20.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.NodeRef(ref hornRef);
			rw.NodeRef(ref wheelSurfaceLeftRef);
			rw.NodeRef(ref engineRef);
			rw.NodeRef(ref turboRef);
			rw.NodeRef(ref wheelSurfaceRightRef);
			rw.NodeRef(ref brakesRef);
			rw.NodeRef(ref bodySurface_DeprecatedRef);
			rw.NodeRef(ref gearChangeRef);
			rw.NodeRef(ref brakeLightsRef);
			rw.NodeRef(ref roarRef);
			rw.NodeRef(ref vibrationsRef);
			// These gates use >=, so each newer version adds slots at the end. The order of these
			// lines must match the byte order of the data.
			if (v >= 2) rw.NodeRef(ref sparklesRef);
			if (v >= 6) rw.NodeRef(ref freeWheelingRef);
			if (v >= 8) rw.NodeRef(ref waterWakeRef);
			// Versions 13 and 16 each add two slots at once; versions 14 and 15 add one each.
			if (v >= 13)
			{
				rw.NodeRef(ref u01Ref);
				rw.NodeRef(ref u02Ref);
			}
			if (v >= 14) rw.NodeRef(ref u03Ref);
			if (v >= 15) rw.NodeRef(ref u04Ref);
			if (v >= 16) { rw.NodeRef(ref u05Ref); rw.NodeRef(ref u06Ref); }
		}

		/// <summary>
		/// leaveOpen keeps r usable after the wrapper is disposed at the end of this method.
		/// </summary>
		public virtual void Read(GbxReader r, int v = 0)
		{
			using var rw = new GbxReaderWriter(r, leaveOpen: true);
			ReadWrite(rw, v);
		}

		/// <summary>
		/// Uses the same wrapper as Read, so reading and writing share the single ReadWrite layout.
		/// </summary>
		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, leaveOpen: true);
			ReadWrite(rw, v);
		}
	}

	public partial class Chunk090E7000 : Chunk<CPlugVehicleVisModel>, IVersionable
	{
		/// <summary>
		/// Read or written as the first int of the chunk by VersionInt32. Every gate in ReadWrite
		/// depends on it.
		/// </summary>
		public int Version { get; set; }
		/// <summary>
		/// These unnamed references are kept on the chunk instance, not on the node. They are read
		/// and written only through this chunk object.
		/// </summary>
		private NodeRef<CPlugSolid>? U01Ref;
		private NodeRef<CPlugSolid>? U02Ref;
		private NodeRef<CPlugSolid>? U03Ref;
		/// <summary>
		/// Present only for versions 12 to 17.
		/// </summary>
		private NodeRef<CPlugVFXFile>? U04Ref;

		public override uint Id => 0x090E7000;

		/// <summary>
		/// Versions 2 or lower (including negative ones) map to all four games. 3–6 drop MP3, 7–9
		/// keep MP4 and TM2020, and 10–18 mean TM2020 only. Anything above 18 falls back to all
		/// four.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			<= 2 => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 6 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 9 => GameVersion.MP4 | GameVersion.TM2020,
			<= 18 => GameVersion.TM2020,
			_ => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020
		};

		public Chunk090E7000() { }

		/// <summary>
		/// Picks the highest version associated with each single game. Any other value, Unspecified
		/// and combined flags included, leaves Version at 0.
		/// </summary>
		public Chunk090E7000(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.MP3) { Version = 2; return; }
			if (gameVersion == GameVersion.TMT) { Version = 6; return; }
			if (gameVersion == GameVersion.MP4) { Version = 9; return; }
			if (gameVersion == GameVersion.TM2020) { Version = 18; return; }
		}

		public CPlugSolid U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		public CPlugSolid U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }

		public CPlugSolid U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }

		public CPlugVFXFile U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }

		/// <summary>
		/// Gets a view of the references of this node.
		/// </summary>
		public NodeRefView References => new(this);

		public readonly partial struct NodeRefView
		{
			private readonly Chunk090E7000 owner;

			internal NodeRefView(Chunk090E7000 owner) => this.owner = owner;

			public NodeRef<CPlugSolid> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
			public NodeRef<CPlugSolid> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
			public NodeRef<CPlugSolid> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
			public NodeRef<CPlugVFXFile> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var reference in base.EnumerateReferences())
			{
				yield return reference;
			}

			yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new("U02", NodeRef.GetOrCreate(ref U02Ref));
			yield return new("U03", NodeRef.GetOrCreate(ref U03Ref));
			yield return new("U04", NodeRef.GetOrCreate(ref U04Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk090E7000)clone).Version = context.Clone(Version);
			((Chunk090E7000)clone).U01Ref = context.Clone(U01Ref);
			((Chunk090E7000)clone).U02Ref = context.Clone(U02Ref);
			((Chunk090E7000)clone).U03Ref = context.Clone(U03Ref);
			((Chunk090E7000)clone).U04Ref = context.Clone(U04Ref);
		}

		/// <summary>
		/// The fields are processed strictly in stream order. Reordering any step would misalign
		/// every later value.
		/// </summary>
		public override void ReadWrite(CPlugVehicleVisModel n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// The shared model reference and three unnamed solids are present in every version.
			rw.NodeRef(ref n.sharedRef);
			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref U03Ref);
			// Must come before the geometry model step, which copies surfVersion. On versions
			// below 5 the field keeps its constructor value.
			if (Version >= 5) rw.Int32(ref n.surfVersion);
			// The chunk version doubles as the sound set's version, so one number gates both this
			// method and SoundSet.ReadWrite.
			rw.ReadableWritable(ref n.sounds, Version);

			if (Version >= 1)
			{
				rw.Single(ref n.defaultDamperMinLen);
				rw.Single(ref n.defaultWheelOffsetY);
			}

			if (Version >= 9)
			{
				rw.Single(ref n.defaultSparkleRelSpeedThreshold);
				rw.Single(ref n.defaultSparkleScale);
			}

			// Versions 3 and 4 give the geometry model a SurfVersion of 0. From version 5 on it
			// receives the surfVersion just handled; for example, version 9 with surfVersion 1
			// passes 1.
			if (Version >= 3)
			{
				n.geomModel ??= new();
				n.geomModel.SurfVersion = Version < 5 ? 0 : n.surfVersion;
				n.geomModel.ReadWrite(rw, Version);
			}

			// U04Ref is present for versions 12–17 and the effects system from version 17 on, so
			// version 17 carries both, one after the other.
			if (Version >= 12 && Version <= 17)
				rw.NodeRef(ref U04Ref);

			if (Version >= 17)
				rw.NodeRef(ref n.fxSystemRef);
		}
	}

	public partial class SoundEventSet : IReadableWritable, IDeepCloneable
	{
		/// <summary>
		/// Slots for one-shot sound events. ReadWrite gates them by the version of chunk
		/// 0x090E7001, and ungated slots keep earlier values when older data is read.
		/// </summary>
		private NodeRef<CPlugLocatedSound>? glassSmashRef;
		private NodeRef<CPlugLocatedSound>? bodyImpactRef;
		private NodeRef<CPlugLocatedSound>? backFireRef;
		private NodeRef<CPlugLocatedSound>? wheelLandRef;
		private NodeRef<CPlugLocatedSound>? wheelJumpRef;
		private NodeRef<CPlugLocatedSound>? bodyPartDetachedRef;
		private NodeRef<CPlugLocatedSound>? bodyPartImpactRef;
		private NodeRef<CPlugLocatedSound>? turboStartRef;
		private NodeRef<CPlugLocatedSound>? helicoReleaseRef;
		private NodeRef<CPlugLocatedSound>? beginFreeWheelingRef;
		private NodeRef<CPlugLocatedSound>? endFreeWheelingRef;
		private NodeRef<CPlugLocatedSound>? u01Ref;
		private NodeRef<CPlugLocatedSound>? u02Ref;
		private NodeRef<CPlugLocatedSound>? u03Ref;
		private NodeRef<CPlugLocatedSound>? u04Ref;
		private NodeRef<CPlugLocatedSound>? u05Ref;
		private NodeRef<CPlugLocatedSound>? u06Ref;
		private NodeRef<CPlugLocatedSound>? u07Ref;
		private NodeRef<CPlugLocatedSound>? u08Ref;
		private NodeRef<CPlugLocatedSound>? u09Ref;

		public CPlugLocatedSound GlassSmash { get => glassSmashRef?.Resolve(); set => NodeRef.SetEmbedded(ref glassSmashRef, value); }
		public CPlugLocatedSound BodyImpact { get => bodyImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref bodyImpactRef, value); }
		public CPlugLocatedSound BackFire { get => backFireRef?.Resolve(); set => NodeRef.SetEmbedded(ref backFireRef, value); }
		public CPlugLocatedSound WheelLand { get => wheelLandRef?.Resolve(); set => NodeRef.SetEmbedded(ref wheelLandRef, value); }
		public CPlugLocatedSound WheelJump { get => wheelJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref wheelJumpRef, value); }
		public CPlugLocatedSound BodyPartDetached { get => bodyPartDetachedRef?.Resolve(); set => NodeRef.SetEmbedded(ref bodyPartDetachedRef, value); }
		public CPlugLocatedSound BodyPartImpact { get => bodyPartImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref bodyPartImpactRef, value); }
		public CPlugLocatedSound TurboStart { get => turboStartRef?.Resolve(); set => NodeRef.SetEmbedded(ref turboStartRef, value); }
		public CPlugLocatedSound HelicoRelease { get => helicoReleaseRef?.Resolve(); set => NodeRef.SetEmbedded(ref helicoReleaseRef, value); }
		public CPlugLocatedSound BeginFreeWheeling { get => beginFreeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref beginFreeWheelingRef, value); }
		public CPlugLocatedSound EndFreeWheeling { get => endFreeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref endFreeWheelingRef, value); }
		public CPlugLocatedSound U01 { get => u01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u01Ref, value); }
		public CPlugLocatedSound U02 { get => u02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u02Ref, value); }
		public CPlugLocatedSound U03 { get => u03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u03Ref, value); }
		public CPlugLocatedSound U04 { get => u04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u04Ref, value); }
		public CPlugLocatedSound U05 { get => u05Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u05Ref, value); }
		public CPlugLocatedSound U06 { get => u06Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u06Ref, value); }
		public CPlugLocatedSound U07 { get => u07Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u07Ref, value); }
		public CPlugLocatedSound U08 { get => u08Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u08Ref, value); }
		public CPlugLocatedSound U09 { get => u09Ref?.Resolve(); set => NodeRef.SetEmbedded(ref u09Ref, value); }

		/// <summary>
		/// Gets a view of the references of this node.
		/// </summary>
		public NodeRefView References => new(this);

		public readonly partial struct NodeRefView
		{
			private readonly SoundEventSet owner;

			internal NodeRefView(SoundEventSet owner) => this.owner = owner;

			public NodeRef<CPlugLocatedSound> GlassSmash => NodeRef.GetOrCreate(ref owner.glassSmashRef);
			public NodeRef<CPlugLocatedSound> BodyImpact => NodeRef.GetOrCreate(ref owner.bodyImpactRef);
			public NodeRef<CPlugLocatedSound> BackFire => NodeRef.GetOrCreate(ref owner.backFireRef);
			public NodeRef<CPlugLocatedSound> WheelLand => NodeRef.GetOrCreate(ref owner.wheelLandRef);
			public NodeRef<CPlugLocatedSound> WheelJump => NodeRef.GetOrCreate(ref owner.wheelJumpRef);
			public NodeRef<CPlugLocatedSound> BodyPartDetached => NodeRef.GetOrCreate(ref owner.bodyPartDetachedRef);
			public NodeRef<CPlugLocatedSound> BodyPartImpact => NodeRef.GetOrCreate(ref owner.bodyPartImpactRef);
			public NodeRef<CPlugLocatedSound> TurboStart => NodeRef.GetOrCreate(ref owner.turboStartRef);
			public NodeRef<CPlugLocatedSound> HelicoRelease => NodeRef.GetOrCreate(ref owner.helicoReleaseRef);
			public NodeRef<CPlugLocatedSound> BeginFreeWheeling => NodeRef.GetOrCreate(ref owner.beginFreeWheelingRef);
			public NodeRef<CPlugLocatedSound> EndFreeWheeling => NodeRef.GetOrCreate(ref owner.endFreeWheelingRef);
			public NodeRef<CPlugLocatedSound> U01 => NodeRef.GetOrCreate(ref owner.u01Ref);
			public NodeRef<CPlugLocatedSound> U02 => NodeRef.GetOrCreate(ref owner.u02Ref);
			public NodeRef<CPlugLocatedSound> U03 => NodeRef.GetOrCreate(ref owner.u03Ref);
			public NodeRef<CPlugLocatedSound> U04 => NodeRef.GetOrCreate(ref owner.u04Ref);
			public NodeRef<CPlugLocatedSound> U05 => NodeRef.GetOrCreate(ref owner.u05Ref);
			public NodeRef<CPlugLocatedSound> U06 => NodeRef.GetOrCreate(ref owner.u06Ref);
			public NodeRef<CPlugLocatedSound> U07 => NodeRef.GetOrCreate(ref owner.u07Ref);
			public NodeRef<CPlugLocatedSound> U08 => NodeRef.GetOrCreate(ref owner.u08Ref);
			public NodeRef<CPlugLocatedSound> U09 => NodeRef.GetOrCreate(ref owner.u09Ref);
		}

		public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new("GlassSmash", NodeRef.GetOrCreate(ref glassSmashRef));
			yield return new("BodyImpact", NodeRef.GetOrCreate(ref bodyImpactRef));
			yield return new("BackFire", NodeRef.GetOrCreate(ref backFireRef));
			yield return new("WheelLand", NodeRef.GetOrCreate(ref wheelLandRef));
			yield return new("WheelJump", NodeRef.GetOrCreate(ref wheelJumpRef));
			yield return new("BodyPartDetached", NodeRef.GetOrCreate(ref bodyPartDetachedRef));
			yield return new("BodyPartImpact", NodeRef.GetOrCreate(ref bodyPartImpactRef));
			yield return new("TurboStart", NodeRef.GetOrCreate(ref turboStartRef));
			yield return new("HelicoRelease", NodeRef.GetOrCreate(ref helicoReleaseRef));
			yield return new("BeginFreeWheeling", NodeRef.GetOrCreate(ref beginFreeWheelingRef));
			yield return new("EndFreeWheeling", NodeRef.GetOrCreate(ref endFreeWheelingRef));
			yield return new("U01", NodeRef.GetOrCreate(ref u01Ref));
			yield return new("U02", NodeRef.GetOrCreate(ref u02Ref));
			yield return new("U03", NodeRef.GetOrCreate(ref u03Ref));
			yield return new("U04", NodeRef.GetOrCreate(ref u04Ref));
			yield return new("U05", NodeRef.GetOrCreate(ref u05Ref));
			yield return new("U06", NodeRef.GetOrCreate(ref u06Ref));
			yield return new("U07", NodeRef.GetOrCreate(ref u07Ref));
			yield return new("U08", NodeRef.GetOrCreate(ref u08Ref));
			yield return new("U09", NodeRef.GetOrCreate(ref u09Ref));
		}

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (SoundEventSet)MemberwiseClone();
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);
			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((SoundEventSet)clone).glassSmashRef = context.Clone(glassSmashRef);
			((SoundEventSet)clone).bodyImpactRef = context.Clone(bodyImpactRef);
			((SoundEventSet)clone).backFireRef = context.Clone(backFireRef);
			((SoundEventSet)clone).wheelLandRef = context.Clone(wheelLandRef);
			((SoundEventSet)clone).wheelJumpRef = context.Clone(wheelJumpRef);
			((SoundEventSet)clone).bodyPartDetachedRef = context.Clone(bodyPartDetachedRef);
			((SoundEventSet)clone).bodyPartImpactRef = context.Clone(bodyPartImpactRef);
			((SoundEventSet)clone).turboStartRef = context.Clone(turboStartRef);
			((SoundEventSet)clone).helicoReleaseRef = context.Clone(helicoReleaseRef);
			((SoundEventSet)clone).beginFreeWheelingRef = context.Clone(beginFreeWheelingRef);
			((SoundEventSet)clone).endFreeWheelingRef = context.Clone(endFreeWheelingRef);
			((SoundEventSet)clone).u01Ref = context.Clone(u01Ref);
			((SoundEventSet)clone).u02Ref = context.Clone(u02Ref);
			((SoundEventSet)clone).u03Ref = context.Clone(u03Ref);
			((SoundEventSet)clone).u04Ref = context.Clone(u04Ref);
			((SoundEventSet)clone).u05Ref = context.Clone(u05Ref);
			((SoundEventSet)clone).u06Ref = context.Clone(u06Ref);
			((SoundEventSet)clone).u07Ref = context.Clone(u07Ref);
			((SoundEventSet)clone).u08Ref = context.Clone(u08Ref);
			((SoundEventSet)clone).u09Ref = context.Clone(u09Ref);
		}

		/// <summary>
		/// For example, v = 5 covers the nine slots from glassSmash through helicoRelease, and v =
		/// 10 covers all 20.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			// The only slot present in every version.
			rw.NodeRef(ref glassSmashRef);

			if (v >= 1) rw.NodeRef(ref bodyImpactRef);
			if (v >= 2) rw.NodeRef(ref backFireRef);
			if (v >= 3) rw.NodeRef(ref wheelLandRef);
			// Versions 0–3 carry no wheelJump slot, so when reading, it takes whatever wheelLand
			// now holds; for versions 0–2 that is the value from before the read. Nothing is
			// copied when writing.
			if (v >= 0 && v <= 3 && rw.Reader is not null) NodeRef.CopyFrom(ref wheelJumpRef, wheelLandRef);

			// From version 4 on, wheelJump is read from the stream instead of copied.
			if (v >= 4)
			{
				rw.NodeRef(ref wheelJumpRef);
				rw.NodeRef(ref bodyPartDetachedRef);
				rw.NodeRef(ref bodyPartImpactRef);
			}

			if (v >= 5)
			{
				rw.NodeRef(ref turboStartRef);
				rw.NodeRef(ref helicoReleaseRef);
			}

			if (v >= 6)
			{
				rw.NodeRef(ref beginFreeWheelingRef);
				rw.NodeRef(ref endFreeWheelingRef);
			}

			if (v >= 7)
			{
				rw.NodeRef(ref u01Ref);
				rw.NodeRef(ref u02Ref);
			}

			if (v >= 8)
			{
				rw.NodeRef(ref u03Ref);
				rw.NodeRef(ref u04Ref);
			}

			if (v >= 9)
			{
				rw.NodeRef(ref u05Ref);
				rw.NodeRef(ref u06Ref);
			}

			if (v >= 10)
			{
				rw.NodeRef(ref u07Ref);
				rw.NodeRef(ref u08Ref);
				rw.NodeRef(ref u09Ref);
			}
		}

		/// <summary>
		/// Reads with the given version through the same ReadWrite layout. The wrapper is disposed
		/// without closing r.
		/// </summary>
		public virtual void Read(GbxReader r, int v = 0)
		{
			using var rw = new GbxReaderWriter(r, leaveOpen: true);
			ReadWrite(rw, v);
		}

		/// <summary>
		/// Writes the same slots that Read would read for v.
		/// </summary>
		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, leaveOpen: true);
			ReadWrite(rw, v);
		}
	}

	public partial class Chunk090E7001 : Chunk<CPlugVehicleVisModel>, IVersionable
	{
		/// <summary>
		/// Handled by VersionInt32 before the version check.
		/// </summary>
		public int Version { get; set; }

		public override uint Id => 0x090E7001;

		/// <summary>
		/// Versions up to 6 map to three games and 7–10 to TM2020 only. Higher values fall back to
		/// all three, even though ReadWrite rejects them.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			<= 6 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 10 => GameVersion.TM2020,
			_ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020
		};

		public Chunk090E7001() { }

		/// <summary>
		/// Unknown game values leave Version at 0, which writes only the glassSmash slot.
		/// </summary>
		public Chunk090E7001(GameVersion gameVersion)
		{
			if (gameVersion is GameVersion.TMT or GameVersion.MP4) { Version = 6; return; }
			if (gameVersion == GameVersion.TM2020) { Version = 10; return; }
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk090E7001)clone).Version = context.Clone(Version);
		}

		public override void ReadWrite(CPlugVehicleVisModel n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// Runs after the version has been processed, so a version above 10 stops the chunk
			// before any sound-event data is read or written.
			if (Version > 10) throw new ChunkVersionNotSupportedException(Version);

			rw.ReadableWritable(ref n.soundEvents, Version);
		}
	}

	public partial class Chunk090E7002 : Chunk<CPlugVehicleVisModel>, IVersionable
	{
		public int Version { get; set; }
		/// <summary>
		/// U01Ref is present for versions 1–3 and U02Ref for versions 2–3. Both live only on this
		/// chunk instance.
		/// </summary>
		private NodeRef<CFuncKeysReal>? U01Ref;
		private NodeRef<CFuncKeysReal>? U02Ref;
		/// <summary>
		/// Each field holds the raw float read from a version below 5. Writing back reuses it if
		/// the km/h value has not changed, and it stays null for chunks that were not read from
		/// such data.
		/// </summary>
		private float? legacyWheelHardThreshold;
		private float? legacyWheelSoftThreshold;
		private float? legacyBodyHardThreshold;
		private float? legacyBodySoftThreshold;

		public override uint Id => 0x090E7002;

		/// <summary>
		/// Fixed for every version, unlike the other two chunks.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		public Chunk090E7002() { }

		/// <summary>
		/// Each of the three named games selects version 5, which stores thresholds directly in
		/// km/h. Other values leave Version at 0.
		/// </summary>
		public Chunk090E7002(GameVersion gameVersion)
		{
			if (gameVersion is GameVersion.TMT or GameVersion.MP4 or GameVersion.TM2020) { Version = 5; return; }
		}

		public CFuncKeysReal U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		public CFuncKeysReal U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }

		/// <summary>
		/// Gets a view of the references of this node.
		/// </summary>
		public NodeRefView References => new(this);

		public readonly partial struct NodeRefView
		{
			private readonly Chunk090E7002 owner;

			internal NodeRefView(Chunk090E7002 owner) => this.owner = owner;

			public NodeRef<CFuncKeysReal> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
			public NodeRef<CFuncKeysReal> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var reference in base.EnumerateReferences())
			{
				yield return reference;
			}

			yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new("U02", NodeRef.GetOrCreate(ref U02Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk090E7002)clone).Version = context.Clone(Version);
			((Chunk090E7002)clone).U01Ref = context.Clone(U01Ref);
			((Chunk090E7002)clone).U02Ref = context.Clone(U02Ref);
			((Chunk090E7002)clone).legacyWheelHardThreshold = context.Clone(legacyWheelHardThreshold);
			((Chunk090E7002)clone).legacyWheelSoftThreshold = context.Clone(legacyWheelSoftThreshold);
			((Chunk090E7002)clone).legacyBodyHardThreshold = context.Clone(legacyBodyHardThreshold);
			((Chunk090E7002)clone).legacyBodySoftThreshold = context.Clone(legacyBodySoftThreshold);
		}

		/// <summary>
		/// The version comes first, so Threshold can choose between the direct and the scaled
		/// layout.
		/// </summary>
		public override void ReadWrite(CPlugVehicleVisModel n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// The four thresholds are always present, in this fixed order: wheel hard, wheel soft,
			// body hard, body soft.
			Threshold(rw, ref n.soundWheelImpact_Hard_ThresholdKmh, ref legacyWheelHardThreshold);
			Threshold(rw, ref n.soundWheelImpact_Soft_ThresholdKmh, ref legacyWheelSoftThreshold);
			Threshold(rw, ref n.soundBodyImpact_Hard_ThresholdKmh, ref legacyBodyHardThreshold);
			Threshold(rw, ref n.soundBodyImpact_Soft_ThresholdKmh, ref legacyBodySoftThreshold);

			// Version 3 carries U01, U02 and the audio environment. Version 4 and later carry only
			// the audio environment of these three.
			if (Version is >= 1 and <= 3) rw.NodeRef(ref U01Ref);
			if (Version is >= 2 and <= 3) rw.NodeRef(ref U02Ref);
			if (Version >= 3) rw.NodeRef(ref n.audioEnvironmentForFirstPersonRef);

			// Versions below 4 leave the constructor positions untouched.
			if (Version >= 4)
			{
				rw.Vec3(ref n.soundImpactWheelFrontPos);
				rw.Vec3(ref n.soundImpactWheelBackPos);
			}
		}

		/// <summary>
		/// Version 5 and later store the value as is. Older versions store value / 3.6, so reading
		/// a raw 32 sets value to 115.2 and keeps 32 in legacyValue.
		/// </summary>
		private void Threshold(GbxReaderWriter rw, ref float value, ref float? legacyValue)
		{
			if (Version >= 5)
			{
				rw.Single(ref value);
				return;
			}

			// Keeping the raw float lets a later write reproduce the original bits exactly instead
			// of recomputing them through the division.
			if (rw.Reader is not null)
			{
				legacyValue = rw.Reader.ReadSingle();
				value = legacyValue.Value * 3.6f;
			}

			// If the value still equals legacyValue × 3.6, the raw legacy float is written back.
			// Otherwise value / 3.6 is written; for example, setting the threshold to 72 writes
			// about 20.
			if (rw.Writer is not null)
			{
				rw.Writer.Write(legacyValue.HasValue && value == legacyValue.Value * 3.6f
					? legacyValue.Value
					: value / 3.6f);
			}
		}
	}
}
