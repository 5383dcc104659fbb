/*
 * Eleven chunk classes each read and write a versioned slice of a CGameResources node through one
 * ReadWrite method that runs in both directions. Each ReadWrite starts with the version integer,
 * and all but Chunk0302D04B then reject versions above the highest one they handle by throwing
 * ChunkVersionNotSupportedException before any field is touched. Fields the node owns, such as
 * editor and module references, folders and the word dictionary, go into the node passed in.
 * Values with no known meaning stay on the chunk as U-numbered members. DeepCloneFields copies the
 * version and the chunk-held fields onto a clone after the base copy, and chunks holding their own
 * references yield them from EnumerateReferences after the base pairs.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;

namespace GBX.NET.Engines.Game;

public partial class CGameResources : CMwNod
{
	[Chunk(0x0302D045, "mesh editor")]
	[ChunkGameVersion(GameVersion.MP4 | GameVersion.TM2020, 1, 3)]
	public partial class Chunk0302D045 : Chunk<CGameResources>, IVersionable
	{
		public int Version { get; set; }
		/// <summary>
		/// Read only when the version is exactly 1; from version 3 on, U02Ref and U03 are read
		/// instead.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;
		/// <summary>
		/// Written as a string right after U02Ref, and present only from version 3.
		/// </summary>
		public string? U03;

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var refPair in base.EnumerateReferences())
			{
				yield return refPair;
			}

			yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
			yield return new("U02", NodeRef.GetOrCreate<CMwNod>(ref U02Ref));
		}

		#region Constructors

		/// <summary>
		/// Without a game version the chunk starts at version 1, the same as for MP4.
		/// </summary>
		public Chunk0302D045() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// Picks the starting version, which decides the fields ReadWrite emits: MP4 gets 1, TM2020
		/// gets 3, and any other value falls back to 1.
		/// </summary>
		public Chunk0302D045(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.MP4)
			{
				Version = 1;
				return;
			}

			if (gameVersion == GameVersion.TM2020)
			{
				Version = 3;
				return;
			}

			// Unknown game version
			Version = 1;
		}

		#endregion

		/// <summary>
		/// Runs after the base copy; each field held by the chunk is passed through the same
		/// context, so its node references are cloned together with the rest of the node.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D045)clone;
			c.Version = context.Clone(Version);
			c.U01Ref = context.Clone(U01Ref);
			c.U02Ref = context.Clone(U02Ref);
			c.U03 = context.Clone(U03);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// The version is handled first because every later branch depends on it, so it must
			// come before any field.
			rw.VersionInt32(this);

			// The bound evaluates to 3, so versions 4 and up throw.
			if (Version > Math.Max(3, 1))
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// The mesh reference is common to all versions and comes first. Trace: version 1 reads
			// it, then U01Ref; version 2 reads it alone; version 3 reads it, then U02Ref, then
			// U03.
			rw.NodeRef(ref n.defaultEditorMeshFidRef);
			if (Version == 1)
			{
				rw.NodeRef(ref U01Ref);
			}
			if (Version >= 3)
			{
				rw.NodeRef(ref U02Ref);
				rw.String(ref U03);
			}
		}

		/// <summary>Boxes fields without constructing objects.</summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk0302D045 owner;

			internal NodeRefView(Chunk0302D045 owner) { this.owner = owner; }

			public NodeRef<CMwNod> U01
			{
				get => NodeRef.GetOrCreate(ref owner.U01Ref);
			}
			public NodeRef<CMwNod> U02
			{
				get => NodeRef.GetOrCreate(ref owner.U02Ref);
			}
		}
	}

	[Chunk(0x0302D046, "DefaultEditorEditorFid")] // MP4
	[ChunkGameVersion(GameVersion.MP4)]
	public partial class Chunk0302D046 : Chunk<CGameResources>, IVersionable
	{
		public override uint Id => 0x0302D046;
		public override GameVersion GameVersion => GameVersion.MP4;
		public int Version { get; set; }

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D046)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// Only version 0 is handled; anything higher throws before the reference is read.
			if (Version > 0)
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// The single payload is this editor reference, stored on the node rather than on the
			// chunk.
			rw.NodeRef(ref n.defaultEditorEditorFidRef);
		}
	}

	[Chunk(0x0302D047, "default playground modules")] // MP4
	[ChunkGameVersion(GameVersion.MP4)]
	public partial class Chunk0302D047 : Chunk<CGameResources>, IVersionable
	{
		/// <summary>
		/// Unnamed references that sit in the stream between the team-state and full-player-state
		/// module references.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public override uint Id => 0x0302D047;
		public override GameVersion GameVersion => GameVersion.MP4;
		public int Version { get; set; }

		/// <summary>
		/// Get yields null when no reference is held and otherwise resolves it; set goes through
		/// NodeRef.SetEmbedded on the same field.
		/// </summary>
		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
		public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }

		/// <summary>
		/// Each access builds a new view that holds only this chunk, so it reads the chunk's
		/// current fields.
		/// </summary>
		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var refPair in base.EnumerateReferences())
			{
				yield return refPair;
			}

			yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
			yield return new("U02", NodeRef.GetOrCreate<CMwNod>(ref U02Ref));
		}

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D047)clone;
			c.Version = context.Clone(Version);
			c.U01Ref = context.Clone(U01Ref);
			c.U02Ref = context.Clone(U02Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// These eleven references are read in stream order; the two unnamed ones come between
			// the team-state and full-player-state references, so moving any line shifts every
			// reference after it.
			rw.NodeRef(ref n.modulePlaygroundDefaultHudFidRef); // DefaultModuleHudFid
			rw.NodeRef(ref n.modulePlaygroundDefaultInventoryFidRef); // DefaultModuleInventoryFid
			rw.NodeRef(ref n.modulePlaygroundDefaultStoreFidRef); // DefaultModuleStoreFid
			rw.NodeRef(ref n.modulePlaygroundDefaultChronoFidRef); // DefaultModuleChronoFid
			rw.NodeRef(ref n.modulePlaygroundDefaultScoresTableFidRef); // DefaultModuleScoresTableFid
			rw.NodeRef(ref n.modulePlaygroundDefaultSpeedMeterFidRef); // DefaultModuleSpeedMeterFid
			rw.NodeRef(ref n.modulePlaygroundDefaultPlayerStateFidRef); // DefaultModulePlayerStateFid
			rw.NodeRef(ref n.modulePlaygroundDefaultTeamStateFidRef); // DefaultModuleTeamStateFid
			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref n.modulePlaygroundFullPlayerStateFidRef); // DefaultModuleFullPlayerStateFid
		}

		/// <summary>Boxes fields without constructing objects.</summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk0302D047 owner;

			internal NodeRefView(Chunk0302D047 owner) { this.owner = owner; }

			public NodeRef<CMwNod> U01
			{
				get => NodeRef.GetOrCreate(ref owner.U01Ref);
			}
			public NodeRef<CMwNod> U02
			{
				get => NodeRef.GetOrCreate(ref owner.U02Ref);
			}
		}
	}

	[Chunk(0x0302D048, "traffic, animation and icon shooter resources")] // TM2020
	[ChunkGameVersion(GameVersion.TM2020, 7)]
	public partial class Chunk0302D048 : Chunk<CGameResources>, IVersionable
	{
		/// <summary>
		/// U01Ref is read only at version 0, and U03Ref only from version 4 on.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U03Ref;

		/// <summary>
		/// U02 is present only at versions 2 and 3, and U04 only at version 5.
		/// </summary>
		public string? U02;
		public string? U04;

		public override uint Id => 0x0302D048;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
		public CMwNod? U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }

		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var refPair in base.EnumerateReferences())
			{
				yield return refPair;
			}

			yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
			yield return new("U03", NodeRef.GetOrCreate<CMwNod>(ref U03Ref));
		}

		#region Constructors

		public Chunk0302D048() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// Both paths set version 7, so a chunk built here always writes the latest layout.
		/// </summary>
		public Chunk0302D048(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.TM2020)
			{
				Version = 7;
				return;
			}

			// Unknown game version
			Version = 7;
		}

		#endregion

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D048)clone;
			c.Version = context.Clone(Version);
			c.U01Ref = context.Clone(U01Ref);
			c.U02 = context.Clone(U02);
			c.U03Ref = context.Clone(U03Ref);
			c.U04 = context.Clone(U04);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// The bound is 7; versions 8 and up throw.
			if (Version > Math.Max(7, 7))
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// At version 0 this is the only field, since every later branch needs version 1 or
			// more.
			if (Version == 0)
			{
				rw.NodeRef(ref U01Ref);
			}
			if (Version >= 1)
			{
				rw.String(ref n.trafficFolder); // DefaultTrafficDirectory
				rw.String(ref n.adnFolder); // DefaultADNDirectory
			}
			// U02 sits between the folders and the icon shooter references, so at version 3 the
			// order is traffic folder, ADN folder, U02, mood, then scene layout.
			if (Version >= 2 && Version <= 3)
			{
				rw.String(ref U02);
			}
			if (Version >= 3)
			{
				rw.NodeRef(ref n.iconShooterMoodFidRef); // DefaultIconShooterMoodFid
				rw.NodeRef(ref n.iconShooterSceneLayoutFidRef); // DefaultIconShooterSceneLayoutFid
				// Nested so the settings reference follows mood and scene layout and still comes
				// before U03Ref.
				if (Version >= 7)
				{
					rw.NodeRef(ref n.iconShooterDefaultSettingsFidRef); // DefaultIconShooterSettingsFid
				}
			}
			if (Version >= 4)
			{
				rw.NodeRef(ref U03Ref);
			}
			// Trace for version 5: traffic folder, ADN folder, mood, scene layout, U03Ref, then
			// U04. Version 6 drops U04, and version 7 adds the settings reference before U03Ref.
			if (Version == 5)
			{
				rw.String(ref U04);
			}
		}

		/// <summary>Boxes fields without constructing objects.</summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk0302D048 owner;

			internal NodeRefView(Chunk0302D048 owner) { this.owner = owner; }

			public NodeRef<CMwNod> U01
			{
				get => NodeRef.GetOrCreate(ref owner.U01Ref);
			}
			public NodeRef<CMwNod> U03
			{
				get => NodeRef.GetOrCreate(ref owner.U03Ref);
			}
		}
	}

	[Chunk(0x0302D049, "DefaultEditorMediaTrackerFid")] // TM2020
	[ChunkGameVersion(GameVersion.TM2020)]
	public partial class Chunk0302D049 : Chunk<CGameResources>, IVersionable
	{
		public override uint Id => 0x0302D049;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D049)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// Stored on the node; any version above 0 throws before it is read.
			rw.NodeRef(ref n.defaultEditorMediaTrackerFidRef);
		}
	}

	[Chunk(0x0302D04A, "DefaultEditorSkinFid")] // TM2020
	[ChunkGameVersion(GameVersion.TM2020)]
	public partial class Chunk0302D04A : Chunk<CGameResources>, IVersionable
	{
		public override uint Id => 0x0302D04A;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D04A)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			rw.NodeRef(ref n.defaultEditorSkinFidRef);
		}
	}

	[Chunk(0x0302D04B)]
	public partial class Chunk0302D04B : Chunk<CGameResources>, IVersionable
	{
		public override uint Id => 0x0302D04B;
		public int Version { get; set; }

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D04B)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// No version bound is checked here; whatever version is read is passed on as the
			// version argument for each ResourceData entry.
			rw.VersionInt32(this);

			rw.ArrayReadableWritable<ResourceData>(ref n.resourceDataEntries, false, Version);
		}
	}

	[Chunk(0x0302D04C)] // TM2020
	[ChunkGameVersion(GameVersion.TM2020)]
	public partial class Chunk0302D04C : Chunk<CGameResources>, IVersionable
	{
		/// <summary>
		/// Kept on the chunk rather than the node, and it is this chunk's only field.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D04C;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var refPair in base.EnumerateReferences())
			{
				yield return refPair;
			}

			yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
		}

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D04C)clone;
			c.Version = context.Clone(Version);
			c.U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// Only version 0 is handled, and its whole layout is this one reference.
			rw.NodeRef(ref U01Ref);
		}

		/// <summary>Boxes fields without constructing objects.</summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk0302D04C owner;

			internal NodeRefView(Chunk0302D04C owner) { this.owner = owner; }

			public NodeRef<CMwNod> U01
			{
				get => NodeRef.GetOrCreate(ref owner.U01Ref);
			}
		}
	}

	[Chunk(0x0302D04D, "word dictionary source")] // TM2020
	[ChunkGameVersion(GameVersion.TM2020, 1)]
	public partial class Chunk0302D04D : Chunk<CGameResources>, IVersionable
	{
		public override uint Id => 0x0302D04D;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		#region Constructors

		/// <summary>
		/// The default constructor and the TM2020 path both start at version 1, the highest version
		/// ReadWrite accepts.
		/// </summary>
		public Chunk0302D04D() : this(GameVersion.Unspecified)
		{
		}

		public Chunk0302D04D(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.TM2020)
			{
				Version = 1;
				return;
			}

			// Unknown game version
			Version = 1;
		}

		#endregion

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D04D)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// The bound is 1, so versions 0 and 1 share one layout: a single reference stored on
			// the node.
			if (Version > Math.Max(1, 1))
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			rw.NodeRef(ref n.badWordDictRef);
		}
	}

	[Chunk(0x0302D04E, "compiled word dictionary")] // TM2020
	[ChunkGameVersion(GameVersion.TM2020, 1)]
	public partial class Chunk0302D04E : Chunk<CGameResources>, IVersionable
	{
		public override uint Id => 0x0302D04E;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		#region Constructors

		public Chunk0302D04E() : this(GameVersion.Unspecified)
		{
		}

		public Chunk0302D04E(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.TM2020)
			{
				Version = 1;
				return;
			}

			// Unknown game version
			Version = 1;
		}

		#endregion

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D04E)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > Math.Max(1, 1))
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// Versions 0 and 1 both pass the node's compiledWordDictionary to rw.Data with no
			// further fields.
			rw.Data(ref n.compiledWordDictionary);
		}
	}

	[Chunk(0x0302D04F)] // TM2020
	[ChunkGameVersion(GameVersion.TM2020)]
	public partial class Chunk0302D04F : Chunk<CGameResources>, IVersionable
	{
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D04F;
		public override GameVersion GameVersion => GameVersion.TM2020;
		public int Version { get; set; }

		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var refPair in base.EnumerateReferences())
			{
				yield return refPair;
			}

			yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
		}

		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0302D04F)clone;
			c.Version = context.Clone(Version);
			c.U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new ChunkVersionNotSupportedException(Version);
			}

			// Has the same shape as Chunk0302D04C: version 0 only, with one reference kept on the
			// chunk.
			rw.NodeRef(ref U01Ref);
		}

		/// <summary>Boxes fields without constructing objects.</summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk0302D04F owner;

			internal NodeRefView(Chunk0302D04F owner) { this.owner = owner; }

			/// <summary>
			/// Goes through GetOrCreate on the owner's field, so the view works on the chunk's own
			/// reference and not on a copy.
			/// </summary>
			public NodeRef<CMwNod> U01
			{
				get => NodeRef.GetOrCreate(ref owner.U01Ref);
			}
		}
	}
}
