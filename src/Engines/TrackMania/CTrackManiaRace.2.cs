using GBX.NET.Attributes;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System.Collections.Generic;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// CTrackManiaRace (0x24014000)
/// </summary>
[Class(0x24014000)]
public class CTrackManiaRace : CGameRace, IClass
{
	[Hexadecimal]
	public static uint Id => 0x24014000;

	/// <summary>
	/// Returns the static Id so a node reports its own class ID even when it is seen through a base
	/// type.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// No fields of its own to copy; kept so the override chain reaches CGameRace.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// Chunk IDs not listed here fall through to the base class, so chunks shared with CGameRace
	/// still resolve.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x24014000 => new Chunk24014000(),
		0x24014001 => new Chunk24014001(),
		0x24014002 => new Chunk24014002(),
		_ => base.NewChunk(chunkId)
	};

	#region 0x000

	/// <summary>
	/// CTrackManiaRace 0x000 chunk
	/// </summary>
	[Chunk(0x24014000)]
	public class Chunk24014000 : Chunk<CTrackManiaRace>
	{
		#region Properties

		/// <summary>
		/// Each reference stays null until it is read, set or touched through References or
		/// EnumerateReferences.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public string? U03;

		private NodeRef<CMwNod>? U04Ref;
		private NodeRef<CMwNod>? U05Ref;
		private NodeRef<CMwNod>? U06Ref;
		private NodeRef<CMwNod>? U07Ref;
		private NodeRef<CMwNod>? U08Ref;
		private NodeRef<CMwNod>? U09Ref;

		public override uint Id => 0x24014000;

		#region Referenced nodes
		
		/// <summary>
		/// Gets the value of U01. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U01
		{
			// Returns null when the reference was never assigned, without creating a NodeRef.
			get => U01Ref?.Resolve();
			// Assigning a node stores it as an embedded reference, replacing whatever reference
			// was held before.
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		/// <summary>
		/// Gets the value of U02. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		/// <summary>
		/// Gets the value of U04. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U04
		{
			get => U04Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U04Ref, value);
		}

		/// <summary>
		/// Gets the value of U05. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U05
		{
			get => U05Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U05Ref, value);
		}

		/// <summary>
		/// Gets the value of U06. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U06
		{
			get => U06Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U06Ref, value);
		}

		/// <summary>
		/// Gets the value of U07. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U07
		{
			get => U07Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U07Ref, value);
		}

		/// <summary>
		/// Gets the value of U08. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U08
		{
			get => U08Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U08Ref, value);
		}

		/// <summary>
		/// Gets the value of U09. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U09
		{
			get => U09Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U09Ref, value);
		}

		/// <summary>
		/// Gets a view object that provides direct access to node references for this instance.
		/// </summary>
		public NodeRefView References => new(this);

		#endregion

		#endregion

		/// <exclude/>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			// Base references come first so that callers see inherited entries ahead of this
			// chunk's own.
			foreach (var kv in base.EnumerateReferences()) yield return kv;
			
			// GetOrCreate fills a null field with a new NodeRef, so listing references always
			// yields all eight entries and leaves none of these fields null afterwards.
			yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
			yield return new KeyValuePair<string, NodeRef>("U04", NodeRef.GetOrCreate(ref U04Ref));
			yield return new KeyValuePair<string, NodeRef>("U05", NodeRef.GetOrCreate(ref U05Ref));
			yield return new KeyValuePair<string, NodeRef>("U06", NodeRef.GetOrCreate(ref U06Ref));
			yield return new KeyValuePair<string, NodeRef>("U07", NodeRef.GetOrCreate(ref U07Ref));
			yield return new KeyValuePair<string, NodeRef>("U08", NodeRef.GetOrCreate(ref U08Ref));
			yield return new KeyValuePair<string, NodeRef>("U09", NodeRef.GetOrCreate(ref U09Ref));
		}

		/// <summary>
		/// The caller supplies a clone of the same chunk type; the cast throws if it does not.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var __c = (Chunk24014000)clone;
			// Cloning through the context rather than copying the field keeps a node shared by
			// several references shared in the copy, instead of duplicating it.
			__c.U01Ref = context.Clone(U01Ref);
			__c.U02Ref = context.Clone(U02Ref);
			// U03 goes through the context as well, so every field in the stream reaches the
			// clone.
			__c.U03 = context.Clone(U03);
			__c.U04Ref = context.Clone(U04Ref);
			__c.U05Ref = context.Clone(U05Ref);
			__c.U06Ref = context.Clone(U06Ref);
			__c.U07Ref = context.Clone(U07Ref);
			__c.U08Ref = context.Clone(U08Ref);
			__c.U09Ref = context.Clone(U09Ref);
		}

		/// <exclude/>
		public override void ReadWrite(CTrackManiaRace n, GbxReaderWriter rw)
		{
			// Read and write share this one sequence, so the order of these calls is the field
			// order in the stream; reordering, adding or removing a call breaks both directions
			// for existing files.
			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
			// U03 is a plain string sitting between node references, so it is read here in its
			// stream position and is not listed in EnumerateReferences.
			rw.String(ref U03);
			rw.NodeRef(ref U04Ref);
			rw.NodeRef(ref U05Ref);
			rw.NodeRef(ref U06Ref);
			rw.NodeRef(ref U07Ref);
			rw.NodeRef(ref U08Ref);
			rw.NodeRef(ref U09Ref);
		}

		#region Reference structs

		/// <summary>
		/// Provides access to node references for a parent object, allowing retrieval of typed references by index or
		/// name.
		/// </summary>
		/// <remarks>Use this struct to safely access and manage node references associated with a
		/// parent object. It exposes properties corresponding to known node reference indices, enabling type-safe
		/// retrieval without requiring manual key lookups. This is typically used in scenarios where hierarchical or
		/// cross-referenced object graphs need to be traversed or manipulated.</remarks>
		public readonly struct NodeRefView
		{
			/// <summary>
			/// The view holds only the owning chunk, so each property reads and writes the owner's
			/// fields directly; it keeps no copy of its own.
			/// </summary>
			private readonly Chunk24014000 owner;

			internal NodeRefView(Chunk24014000 owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Gets the node reference associated with index 0.
			/// </summary>
			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);

			/// <summary>
			/// Gets the node reference associated with node 1.
			/// </summary>
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

			/// <summary>
			/// Gets the node reference associated with node #2.
			/// </summary>
			public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);

			/// <summary>
			/// Gets the node reference associated with index 3.
			/// </summary>
			public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);

			/// <summary>
			/// Gets the node reference associated with index 4.
			/// </summary>
			public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);

			/// <summary>
			/// Gets the node reference associated with index 5.
			/// </summary>
			public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);

			/// <summary>
			/// Gets the node reference associated with index 6.
			/// </summary>
			public NodeRef<CMwNod> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);

			/// <summary>
			/// Gets the node reference associated with index 7.
			/// </summary>
			public NodeRef<CMwNod> U09 => NodeRef.GetOrCreate(ref owner.U09Ref);
		}

		#endregion
	}

	#endregion

	#region 0x001

	/// <summary>
	/// CTrackManiaRace 0x001 chunk
	/// </summary>
	[Chunk(0x24014001)]
	public class Chunk24014001 : Chunk<CTrackManiaRace>
	{
		#region Properties

		public string? U01;

		private NodeRef<CMwNod>? U02Ref;
		private NodeRef<CMwNod>? U03Ref;
		private NodeRef<CMwNod>? U04Ref;
		private NodeRef<CMwNod>? U05Ref;
		private NodeRef<CMwNod>? U06Ref;
		private NodeRef<CMwNod>? U07Ref;
		private NodeRef<CMwNod>? U08Ref;

		public override uint Id => 0x24014001;

		#region Referenced nodes

		/// <summary>
		/// Gets the value of U02. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		/// <summary>
		/// Gets the value of U03. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U03
		{
			get => U03Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U03Ref, value);
		}

		/// <summary>
		/// Gets the value of U04. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U04
		{
			get => U04Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U04Ref, value);
		}

		/// <summary>
		/// Gets the value of U05. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U05
		{
			get => U05Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U05Ref, value);
		}

		/// <summary>
		/// Gets the value of U06. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U06
		{
			get => U06Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U06Ref, value);
		}

		/// <summary>
		/// Gets the value of U07. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U07
		{
			get => U07Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U07Ref, value);
		}

		/// <summary>
		/// Gets the value of U08. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U08
		{
			get => U08Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U08Ref, value);
		}

		/// <summary>
		/// Gets a view object that provides direct access to node references for this instance.
		/// </summary>
		public NodeRefView References => new(this);

		#endregion

		#endregion

		/// <exclude/>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			// Base entries come first, followed by the seven node references; U01 is a string and
			// is not listed.
			foreach (var kv in base.EnumerateReferences()) yield return kv;

			// GetOrCreate makes each listed reference non-null as a side effect of listing.
			yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
			yield return new KeyValuePair<string, NodeRef>("U03", NodeRef.GetOrCreate(ref U03Ref));
			yield return new KeyValuePair<string, NodeRef>("U04", NodeRef.GetOrCreate(ref U04Ref));
			yield return new KeyValuePair<string, NodeRef>("U05", NodeRef.GetOrCreate(ref U05Ref));
			yield return new KeyValuePair<string, NodeRef>("U06", NodeRef.GetOrCreate(ref U06Ref));
			yield return new KeyValuePair<string, NodeRef>("U07", NodeRef.GetOrCreate(ref U07Ref));
			yield return new KeyValuePair<string, NodeRef>("U08", NodeRef.GetOrCreate(ref U08Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			// The clone must be a Chunk24014001; the cast throws otherwise.
			var __c = (Chunk24014001)clone;
			__c.U01 = context.Clone(U01);
			__c.U02Ref = context.Clone(U02Ref);
			__c.U03Ref = context.Clone(U03Ref);
			__c.U04Ref = context.Clone(U04Ref);
			__c.U05Ref = context.Clone(U05Ref);
			__c.U06Ref = context.Clone(U06Ref);
			__c.U07Ref = context.Clone(U07Ref);
			__c.U08Ref = context.Clone(U08Ref);
		}

		/// <exclude/>
		public override void ReadWrite(CTrackManiaRace n, GbxReaderWriter rw)
		{
			// U01 is read as an Id, not a plain string, so its encoding in the stream differs from
			// U03 in chunk 0x000.
			rw.Id(ref U01);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref U03Ref);
			rw.NodeRef(ref U04Ref);
			rw.NodeRef(ref U05Ref);
			rw.NodeRef(ref U06Ref);
			rw.NodeRef(ref U07Ref);
			rw.NodeRef(ref U08Ref);
		}

		#region Reference structs

		/// <summary>
		/// Provides access to node references for a parent object, allowing retrieval of typed references by index or
		/// name.
		/// </summary>
		/// <remarks>Use this struct to safely access and manage node references associated with a
		/// parent object. It exposes properties corresponding to known node reference indices, enabling type-safe
		/// retrieval without requiring manual key lookups. This is typically used in scenarios where hierarchical or
		/// cross-referenced object graphs need to be traversed or manipulated.</remarks>
		public readonly struct NodeRefView
		{
			private readonly Chunk24014001 owner;

			internal NodeRefView(Chunk24014001 owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Gets the node reference associated with node 0.
			/// </summary>
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

			/// <summary>
			/// Gets the node reference associated with node 1.
			/// </summary>
			public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);

			/// <summary>
			/// Gets the node reference associated with node index 2.
			/// </summary>
			public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);

			/// <summary>
			/// Gets the node reference associated with index 3.
			/// </summary>
			public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);

			/// <summary>
			/// Gets the node reference associated with index 4.
			/// </summary>
			public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);

			/// <summary>
			/// Gets the node reference associated with index 5.
			/// </summary>
			public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);

			/// <summary>
			/// Gets the node reference associated with index 6.
			/// </summary>
			public NodeRef<CMwNod> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);
		}

		#endregion
	}

	#endregion

	#region 0x002

	/// <summary>
	/// CTrackManiaRace 0x002 chunk
	/// </summary>
	[Chunk(0x24014002), ChunkGameVersion(GameVersion.TMF)]
	public class Chunk24014002 : Chunk<CTrackManiaRace>
	{
		#region Properties

		/// <summary>
		/// Numbering starts at U02 because U01 is the integer field declared at the end of the
		/// class.
		/// </summary>
		private NodeRef<CMwNod>? U02Ref;
		private NodeRef<CMwNod>? U03Ref;
		private NodeRef<CMwNod>? U04Ref;
		private NodeRef<CMwNod>? U05Ref;
		private NodeRef<CMwNod>? U06Ref;
		private NodeRef<CMwNod>? U07Ref;

		public override uint Id => 0x24014002;

		/// <summary>
		/// Marks this chunk as belonging to TMF files only.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMF;

		#region Referenced nodes

		/// <summary>
		/// Gets the value of U02. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		/// <summary>
		/// Gets the value of U03. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U03
		{
			get => U03Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U03Ref, value);
		}

		/// <summary>
		/// Gets the value of U04. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U04
		{
			get => U04Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U04Ref, value);
		}

		/// <summary>
		/// Gets the value of U05. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U05
		{
			get => U05Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U05Ref, value);
		}

		/// <summary>
		/// Gets the value of U06. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U06
		{
			get => U06Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U06Ref, value);
		}

		/// <summary>
		/// Gets the value of U07. This method resolves the underlying node.
		/// </summary>
		public CMwNod? U07
		{
			get => U07Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U07Ref, value);
		}

		/// <summary>
		/// Gets a view object that provides direct access to node references for this instance.
		/// </summary>
		public NodeRefView References => new(this);

		#endregion

		#endregion

		/// <exclude/>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var kv in base.EnumerateReferences()) yield return kv;

			// Only the six node references are listed; the integer U01 is not a reference.
			yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
			yield return new KeyValuePair<string, NodeRef>("U03", NodeRef.GetOrCreate(ref U03Ref));
			yield return new KeyValuePair<string, NodeRef>("U04", NodeRef.GetOrCreate(ref U04Ref));
			yield return new KeyValuePair<string, NodeRef>("U05", NodeRef.GetOrCreate(ref U05Ref));
			yield return new KeyValuePair<string, NodeRef>("U06", NodeRef.GetOrCreate(ref U06Ref));
			yield return new KeyValuePair<string, NodeRef>("U07", NodeRef.GetOrCreate(ref U07Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var __c = (Chunk24014002)clone;
			// U01 is cloned along with the references, so a copied chunk keeps its integer value.
			__c.U01 = context.Clone(U01);
			__c.U02Ref = context.Clone(U02Ref);
			__c.U03Ref = context.Clone(U03Ref);
			__c.U04Ref = context.Clone(U04Ref);
			__c.U05Ref = context.Clone(U05Ref);
			__c.U06Ref = context.Clone(U06Ref);
			__c.U07Ref = context.Clone(U07Ref);
		}

		/// <exclude/>
		public override void ReadWrite(CTrackManiaRace n, GbxReaderWriter rw)
		{
			// The integer leads the stream, ahead of the six node references; writing it first
			// keeps that order for both reading and writing.
			rw.Int32(ref U01);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref U03Ref);
			rw.NodeRef(ref U04Ref);
			rw.NodeRef(ref U05Ref);
			rw.NodeRef(ref U06Ref);
			rw.NodeRef(ref U07Ref);
		}

		#region Reference structs

		/// <summary>
		/// Provides access to node references for a parent object, allowing retrieval of typed references by index or
		/// name.
		/// </summary>
		/// <remarks>Use this struct to safely access and manage node references associated with a
		/// parent object. It exposes properties corresponding to known node reference indices, enabling type-safe
		/// retrieval without requiring manual key lookups. This is typically used in scenarios where hierarchical or
		/// cross-referenced object graphs need to be traversed or manipulated.</remarks>
		public readonly struct NodeRefView
		{
			/// <summary>
			/// Wraps the owner chunk so that fields which start null are created on demand through
			/// GetOrCreate.
			/// </summary>
			private readonly Chunk24014002 owner;

			internal NodeRefView(Chunk24014002 owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Gets the node reference associated with node index 0.
			/// </summary>
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

			/// <summary>
			/// Gets the node reference associated with node 1.
			/// </summary>
			public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);

			/// <summary>
			/// Gets the node reference associated with node index 2.
			/// </summary>
			public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);

			/// <summary>
			/// Gets the node reference associated with index 3.
			/// </summary>
			public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);

			/// <summary>
			/// Gets the node reference associated with node index 4.
			/// </summary>
			public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);

			/// <summary>
			/// Gets the node reference associated with node index 5.
			/// </summary>
			public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);
		}

		#endregion

		/// <summary>
		/// Starts at 1500 on a new chunk; a read overwrites it, so the default only reaches a file
		/// when the chunk is created in code and written without setting U01.
		/// </summary>
		public int U01 = 1500;
	}

	#endregion
}
