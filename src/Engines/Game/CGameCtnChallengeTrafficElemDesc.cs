/*
 * Maps a traffic element of a map between the game's binary chunk format and object fields. Two
 * chunks carry the same data. Chunk 0x000 is the legacy chunk: after reading, it copies PathId
 * into ElemId. Chunk 0x001 stores ElemId explicitly and, at chunk version 1, also a pack
 * description. In both chunks, ModelVersion decides the layout that follows. Below 5, an inline
 * LegacyTrafficObject is stored. From 5 on, a node reference to the model and a faction are
 * stored, plus a time offset from version 6.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using TmEssentials;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnChallengeTrafficElemDesc (0x0316E000)
/// </summary>
[Class(0x0316E000)]
public class CGameCtnChallengeTrafficElemDesc : CMwNod, IClass, global::GBX.NET.Interfaces.Game.IGameCtnChallengeTrafficElemDesc, global::GBX.NET.Interfaces.Game.IGameCtnChallengeTrafficElemDescTMT
{
	#region Fields

	private Ident trafficObject = Ident.Empty;
	private string pathId = string.Empty;
	/// <summary>
	/// Defaults to 6, so a newly built element is written in the newest layout: model reference,
	/// faction and time offset, not the legacy object.
	/// </summary>
	private int modelVersion = 6;
	/// <summary>
	/// Filled only when ModelVersion is below 5; modelRef, faction and timeOffset belong to
	/// versions 5 and up.
	/// </summary>
	private LegacyTrafficObject? legacyModel;
	private NodeRef<CPlugTrafficObjectParams>? modelRef;
	private int faction;
	private TimeInt32 timeOffset;

	private string elemId = string.Empty;
	private PackDesc? packDesc;

	#endregion

	#region Properties

	[Hexadecimal]
	public static uint Id => 0x0316E000;

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public Ident TrafficObject
	{
		get => trafficObject;
		set => trafficObject = value;
	}

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public string PathId
	{
		get => pathId;
		set => pathId = value;
	}

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public int ModelVersion
	{
		get => modelVersion;
		set => modelVersion = value;
	}

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public LegacyTrafficObject? LegacyModel
	{
		get => legacyModel;
		set => legacyModel = value;
	}

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public CPlugTrafficObjectParams? Model
	{
		// Resolves the reference on each get and yields null when no reference was read or set.
		get => modelRef?.Resolve();
		set => NodeRef.SetEmbedded(ref modelRef, value);
	}

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public int Faction
	{
		get => faction;
		set => faction = value;
	}

	[AppliedWithChunk<Chunk0316E000>(0), AppliedWithChunk<Chunk0316E001>(0)]
	public TimeInt32 TimeOffset
	{
		get => timeOffset;
		set => timeOffset = value;
	}

	/// <remarks>Only stored in 0x01</remarks>
	[AppliedWithChunk<Chunk0316E001>(0)]
	public string ElemId
	{
		get => elemId;
		set => elemId = value;
	}

	/// <remarks>Only stored in 0x01, version 1</remarks>
	[AppliedWithChunk<Chunk0316E001>(1)]
	public PackDesc? PackDesc
	{
		get => packDesc;
		set => packDesc = value;
	}

	#endregion

	#region Other properties

	public NodeRefView References
	{
		get => new(this);
	}

	#endregion

	#region Constructors

	/// <inheritdoc/>
	public CGameCtnChallengeTrafficElemDesc() : base()
	{
	}

	#endregion

	#region Methods

	internal override uint GetId() => Id;

	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var reference in base.EnumerateReferences())
		{
			yield return reference;
		}

		// Goes through the same GetOrCreate call as References.Model, so both views work on the
		// one modelRef field.
		yield return new KeyValuePair<string, NodeRef>("Model", (NodeRef)NodeRef.GetOrCreate(ref modelRef));
	}

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		var node = (CGameCtnChallengeTrafficElemDesc)clone;
		node.trafficObject = context.Clone(trafficObject);
		node.pathId = context.Clone(pathId);
		node.modelVersion = context.Clone(modelVersion);
		node.legacyModel = context.Clone(legacyModel);
		node.modelRef = context.Clone(modelRef);
		node.faction = context.Clone(faction);
		node.timeOffset = context.Clone(timeOffset);
		node.elemId = context.Clone(elemId);
		node.packDesc = context.Clone(packDesc);
	}

	/// <summary>
	/// Chunk ids without a case here fall through to the base class.
	/// </summary>
	internal override IChunk? NewChunk(uint chunkId) => chunkId switch
	{
		0x0316E000 => new Chunk0316E000(),
		0x0316E001 => new Chunk0316E001(),
		_ => base.NewChunk(chunkId)
	};

	#endregion

	/// <summary>
	/// Built anew on each access to References and holds only the owner, so it exposes the live
	/// modelRef handle rather than a copy.
	/// </summary>
	public readonly struct NodeRefView
	{
		private readonly CGameCtnChallengeTrafficElemDesc owner;

		internal NodeRefView(CGameCtnChallengeTrafficElemDesc owner)
		{
			this.owner = owner;
		}

		public NodeRef<CPlugTrafficObjectParams> Model => NodeRef.GetOrCreate(ref owner.modelRef);
	}

	/// <summary>
	/// CGameCtnChallengeTrafficElemDesc 0x000 chunk
	/// </summary>
	[Chunk(0x0316E000, "legacy traffic element")]
	public class Chunk0316E000 : Chunk<CGameCtnChallengeTrafficElemDesc>
	{
		public override uint Id => 0x0316E000;

		#region Methods

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeTrafficElemDesc n, GbxReaderWriter rw)
		{
			rw.Ident(ref n.trafficObject);
			rw.Id(ref n.pathId);
			rw.Int32(ref n.modelVersion);

			// For example, ModelVersion 4 takes the legacy branch and passes 4 on as the object's
			// own version, while 5 reads a node reference and a faction but no time offset.
			if (n.ModelVersion < 5)
			{
				rw.ReadableWritable(ref n.legacyModel, n.ModelVersion);

				if (rw.Reader is not null)
				{
					// On read, the model is cleared so that a reused node does not keep a model
					// from earlier data alongside the legacy object.
					n.Model = null;
				}
			}
			else
			{
				rw.NodeRef(ref n.modelRef);
				rw.Int32(ref n.faction);

				if (n.ModelVersion >= 6)
				{
					rw.TimeInt32(ref n.timeOffset);
				}
				else if (rw.Reader is not null)
				{
					// Version 5 has no time offset in the data, so on read it is reset rather than
					// left from earlier state.
					n.TimeOffset = default;
				}
			}

			if (rw.Reader is not null)
			{
				// This chunk has no element id of its own, so on read the path id stands in for
				// it; on write ElemId is not stored.
				n.ElemId = n.PathId;
			}
		}

		#endregion
	}

	/// <summary>
	/// CGameCtnChallengeTrafficElemDesc 0x001 chunk
	/// </summary>
	[Chunk(0x0316E001, "traffic element")]
	[ChunkGameVersion(GameVersion.TMT, [1])]
	public class Chunk0316E001 : Chunk<CGameCtnChallengeTrafficElemDesc>, IVersionable
	{
		public override uint Id => 0x0316E001;

		public override GameVersion GameVersion => GameVersion.TMT;

		public int Version { get; set; }

		#region Constructors

		/// <inheritdoc/>
		public Chunk0316E001() : this(GameVersion.Unspecified)
        {
		}

		/// <summary>
		/// Only GameVersion.TMT starts at version 1, which makes writing include the pack
		/// description; every other game version writes version 0.
		/// </summary>
		public Chunk0316E001(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.TMT)
			{
				Version = 1;
			}
		}

		#endregion

		#region Methods

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk0316E001)clone).Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameCtnChallengeTrafficElemDesc n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// Only versions 0 and 1 have a known layout, so any higher version stops reading
			// instead of misparsing the remaining bytes.
			if (Version > 1)
            {
				throw new ChunkVersionNotSupportedException(Version);
			}

			// Unlike chunk 0x000, the element id comes first and is read from the data, not copied
			// from PathId.
			rw.Id(ref n.elemId);
			rw.Ident(ref n.trafficObject);
			rw.Id(ref n.pathId);
			rw.Int32(ref n.modelVersion);

			if (n.ModelVersion < 5)
			{
				rw.ReadableWritable(ref n.legacyModel, n.ModelVersion);

				if (rw.Reader is not null)
				{
					n.Model = null;
				}
			}
			else
			{
				rw.NodeRef(ref n.modelRef);
				rw.Int32(ref n.faction);

				if (n.ModelVersion >= 6)
				{
                    rw.TimeInt32(ref n.timeOffset);
                }
                else if (rw.Reader is not null)
                {
                    n.TimeOffset = default;
                }
            }

            // The pack description exists only at chunk version 1, so a version 0 chunk leaves
            // packDesc untouched.
            if (Version >= 1)
			{
				rw.PackDesc(ref n.packDesc);
			}
		}

		#endregion
	}

	/// <summary>
	/// Inline model data for ModelVersion below 5, whose field count grows with the version passed
	/// in.
	/// </summary>
	public class LegacyTrafficObject : IReadableWritable, IReadable, IWritable, IDeepCloneable
	{
		private float u01;
		private int u02;
		private int u03;
		private int u04;
		private Iso4 u05;
		private int u06;

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (LegacyTrafficObject)MemberwiseClone();
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);
			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((LegacyTrafficObject)clone).u01 = context.Clone(u01);
			((LegacyTrafficObject)clone).u02 = context.Clone(u02);
			((LegacyTrafficObject)clone).u03 = context.Clone(u03);
			((LegacyTrafficObject)clone).u04 = context.Clone(u04);
			((LegacyTrafficObject)clone).u05 = context.Clone(u05);
			((LegacyTrafficObject)clone).u06 = context.Clone(u06);
		}

		public float U01 { get => u01; set => u01 = value; }
		public int U02 { get => u02; set => u02 = value; }
		public int U03 { get => u03; set => u03 = value; }
		public int U04 { get => u04; set => u04 = value; }
		public Iso4 U05 { get => u05; set => u05 = value; }
		public int U06 { get => u06; set => u06 = value; }

		#region IReadableWritable methods

		/// <summary>
		/// The parameter v is the model version. At v = 1, only the float and two ints are read. At
		/// v = 2, u04 is added, at v = 3 the Iso4 follows, and at v = 4 all six fields are present.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.Single(ref u01);
			rw.Int32(ref u02);
			rw.Int32(ref u03);

			if (v >= 2)
			{
				rw.Int32(ref u04);
			}

			if (v >= 3)
			{
				rw.Iso4(ref u05);
			}

			if (v >= 4)
			{
				rw.Int32(ref u06);
			}
		}

		#endregion

		#region IReadable methods

		public virtual void Read(GbxReader r, int v = 0)
		{
			// leaveOpen keeps the caller's reader usable after this temporary wrapper is disposed
			// at the end of the method.
			using var rw = new GbxReaderWriter(r, leaveOpen: true);

			ReadWrite(rw, v);
		}

		#endregion

		#region IWritable methods

		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, leaveOpen: true);

			ReadWrite(rw, v);
		}

		#endregion
	}
}
