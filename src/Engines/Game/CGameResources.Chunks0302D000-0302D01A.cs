/*
 * Reads and writes the resource references of a CGameResources node, with one nested chunk class
 * per chunk id. Each class has a ReadWrite that reads or writes values in a fixed order through
 * one GbxReaderWriter, so the order of calls is the data layout. Most chunks store straight into
 * fields of the node passed in. Several also keep references of their own in private U..Ref
 * fields, which reach callers through a property, a NodeRefView struct and EnumerateReferences,
 * and which DeepCloneFields copies into the clone. Some chunks handle a boolean first and the
 * reference after it only when that boolean is true.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using TmEssentials;

namespace GBX.NET.Engines.Game;

public partial class CGameResources
{
	public partial class Chunk0302D000 : Chunk<CGameResources>
	{
		/// <summary>
		/// Handles two arrays back to back, sounds first and then musics. Swapping the calls would
		/// misalign everything after the first array. The ! only silences nullability warnings on
		/// the ref fields and adds no runtime check.
		/// </summary>
		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			rw.ArrayReadableWritable(ref n.sounds!);
			rw.ArrayReadableWritable(ref n.musics!);
		}
	}

	/// <summary>
	/// The id appears twice, here as 0x302d003 and in Id as 0x0302D003. These are the same number
	/// and must change together.
	/// </summary>
	[Chunk(0x302d003, nameof(ReplayInterfaceFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D003 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D003;

		public override GameVersion GameVersion => GameVersion.MP4;

		/// <summary>
		/// Copies only base state: every value this chunk reads is stored on the node, so the chunk
		/// holds nothing of its own to clone.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// The flag comes before the reference. When reading, a false flag means no reference
			// follows and n.replayInterfaceFidRef is left as it was. When writing, the flag
			// decides whether the reference is emitted at all.
			rw.Boolean(ref n.hasReplayInterfaceFid);
			if (n.HasReplayInterfaceFid)
			{
				rw.NodeRef(ref n.replayInterfaceFidRef);
			}
		}
	}

	[Chunk(0x302d004, nameof(InterfaceEditorFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D004 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D004;

		public override GameVersion GameVersion => GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// Same flag-then-reference layout as chunk 0x0302D003, here for the interface editor
			// reference.
			rw.Boolean(ref n.hasInterfaceEditorFid);
			if (n.HasInterfaceEditorFid)
			{
				rw.NodeRef(ref n.interfaceEditorFidRef);
			}
		}
	}

	[Chunk(0x302d005, nameof(InterfacePuzzleFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D005 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D005;

		public override GameVersion GameVersion => GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// Same flag-then-reference layout, for the puzzle interface reference.
			rw.Boolean(ref n.hasInterfacePuzzleFid);
			if (n.HasInterfacePuzzleFid)
			{
				rw.NodeRef(ref n.interfacePuzzleFidRef);
			}
		}
	}

	[Chunk(0x302d007, nameof(RaceInterfaceFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D007 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D007;

		public override GameVersion GameVersion => GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// Same flag-then-reference layout, for the race interface reference.
			rw.Boolean(ref n.hasRaceInterfaceFid);
			if (n.HasRaceInterfaceFid)
			{
				rw.NodeRef(ref n.raceInterfaceFidRef);
			}
		}
	}

	[Chunk(0x302d008, nameof(DefaultAvatarBitmapFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D008 : Chunk<CGameResources>
	{
		/// <summary>
		/// A reference the chunk keeps itself rather than on the node. It stays null until
		/// ReadWrite fills it or the U01 setter is used.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D008;

		public override GameVersion GameVersion => GameVersion.MP4;

		public CMwNod? U01
		{
			// Returns null when the field is null; otherwise it defers to Resolve on the stored
			// reference.
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		/// <summary>
		/// Builds a new view on each access. The view holds only the owning chunk, so its members
		/// act on the chunk's live fields.
		/// </summary>
		public NodeRefView References => new(this);

		/// <summary>
		/// Yields the base references first, then one named entry per chunk-owned reference. A new
		/// U..Ref field has to be added here, in NodeRefView and in DeepCloneFields to be covered
		/// by all three.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var baseRef in base.EnumerateReferences())
			{
				yield return baseRef;
			}

			// Passes the field by ref, so the helper works on this chunk's own field even while it
			// is still null.
			yield return new($"{nameof(U01)}", NodeRef.GetOrCreate(ref U01Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk0302D008)clone).U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// The node's avatar bitmap reference comes first and the chunk-owned one second.
			// Reordering the two calls would swap them in the data.
			rw.NodeRef(ref n.defaultAvatarBitmapFidRef);
			rw.NodeRef(ref U01Ref);
		}

		public readonly struct NodeRefView
		{
			private readonly Chunk0302D008 owner;

			internal NodeRefView(Chunk0302D008 owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}
	}

	[Chunk(0x302d009, "interface font, background and legacy nodes")]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D009 : Chunk<CGameResources>
	{
		/// <summary>
		/// Seven chunk-owned references. U07 has no Ref field because it is a plain boolean.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;
		private NodeRef<CMwNod>? U03Ref;
		private NodeRef<CMwNod>? U04Ref;
		private NodeRef<CMwNod>? U05Ref;
		private NodeRef<CMwNod>? U06Ref;
		private NodeRef<CMwNod>? U08Ref;

		public override uint Id => 0x0302D009;

		public override GameVersion GameVersion => GameVersion.MP4;

		public CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public CMwNod? U03
		{
			get => U03Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U03Ref, value);
		}

		public CMwNod? U04
		{
			get => U04Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U04Ref, value);
		}

		public CMwNod? U05
		{
			get => U05Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U05Ref, value);
		}

		public CMwNod? U06
		{
			get => U06Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U06Ref, value);
		}
		
		/// <summary>
		/// Read from the data; it decides whether U08 follows. It is public so a caller who builds
		/// the chunk can set it together with U08.
		/// </summary>
		public bool U07;

		public CMwNod? U08
		{
			get => U08Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U08Ref, value);
		}
		
		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var baseRef in base.EnumerateReferences())
			{
				yield return baseRef;
			}

			yield return new($"{nameof(U01)}", NodeRef.GetOrCreate(ref U01Ref));
			yield return new($"{nameof(U02)}", NodeRef.GetOrCreate(ref U02Ref));
			yield return new($"{nameof(U03)}", NodeRef.GetOrCreate(ref U03Ref));
			yield return new($"{nameof(U04)}", NodeRef.GetOrCreate(ref U04Ref));
			yield return new($"{nameof(U05)}", NodeRef.GetOrCreate(ref U05Ref));
			yield return new($"{nameof(U06)}", NodeRef.GetOrCreate(ref U06Ref));
			// U07 is absent from this list because it is not a reference.
			yield return new($"{nameof(U08)}", NodeRef.GetOrCreate(ref U08Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			var target = (Chunk0302D009)clone;
			target.U01Ref = context.Clone(U01Ref);
			target.U02Ref = context.Clone(U02Ref);
			target.U03Ref = context.Clone(U03Ref);
			target.U04Ref = context.Clone(U04Ref);
			target.U05Ref = context.Clone(U05Ref);
			target.U06Ref = context.Clone(U06Ref);
			// Copies the flag so that the clone makes the same read/write decision about U08.
			target.U07 = context.Clone(U07);
			target.U08Ref = context.Clone(U08Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// Two typed references go to the node, the font as CPlugFont and the background as
			// CMwNod. The six chunk-owned references U01 to U06 follow them.
			rw.NodeRef<CPlugFont>(ref n.interfaceFontRef);
			rw.NodeRef<CMwNod>(ref n.interfaceBgRef);

			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref U03Ref);
			rw.NodeRef(ref U04Ref);
			rw.NodeRef(ref U05Ref);

			rw.NodeRef(ref U06Ref);

			// When reading a false flag, U08Ref is not touched and keeps whatever it held. When
			// writing, U08 is emitted only if U07 is true, so a U08 set while U07 is false is
			// dropped from the output.
			rw.Boolean(ref U07);

			if (U07)
			{
				rw.NodeRef(ref U08Ref);
			}
		}
		
		public readonly struct NodeRefView
		{
			private readonly Chunk0302D009 owner;

			internal NodeRefView(Chunk0302D009 owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
			public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
			public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
			public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);
			public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
			public NodeRef<CMwNod> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);
		}
	}

	[Chunk(0x302d00f, nameof(MediaTrackerInterfaceFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D00F : Chunk<CGameResources>
	{
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D00F;

		public override GameVersion GameVersion => GameVersion.MP4;

		public CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var baseRef in base.EnumerateReferences())
			{
				yield return baseRef;
			}

			yield return new($"{nameof(U01)}", NodeRef.GetOrCreate(ref U01Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk0302D00F)clone).U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// The node's MediaTracker interface reference comes first, then the chunk-owned U01.
			rw.NodeRef(ref n.mediaTrackerInterfaceFidRef);
			rw.NodeRef(ref U01Ref);
		}

		public readonly struct NodeRefView
		{
			private readonly Chunk0302D00F owner;

			internal NodeRefView(Chunk0302D00F owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}
	}

	[Chunk(0x302d010, nameof(StyleSheetFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D010 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D010;

		public override GameVersion GameVersion => GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// A single reference stored on the node, with no flag in front of it.
			rw.NodeRef(ref n.styleSheetFidRef);
		}
	}

	[Chunk(0x302d012, nameof(EmptyChallengeCustomMusicFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D012 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D012;

		public override GameVersion GameVersion => GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// A single reference stored on the node, with no flag in front of it.
			rw.NodeRef(ref n.emptyChallengeCustomMusicFidRef);
		}
	}

	[Chunk(0x302d015, "legacy MediaTracker resources")]
	[ChunkGameVersion(GameVersion.TMF)]
	public class Chunk0302D015 : Chunk<CGameResources>
	{
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D015;

		/// <summary>
		/// Tagged TMF, unlike the MP4 chunks around it, which matters wherever a chunk is picked by
		/// game version.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMF;

		public CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var baseRef in base.EnumerateReferences())
			{
				yield return baseRef;
			}

			yield return new($"{nameof(U01)}", NodeRef.GetOrCreate(ref U01Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk0302D015)clone).U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// The order differs from the other chunks here: the chunk-owned U01 comes first, then
			// three default MediaTracker references on the node, as colour grading image, block
			// bitmap and block sound.
			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref n.defaultMTColorGradingImageFidRef);
			rw.NodeRef(ref n.defaultMTBlockBitmapFidRef);
			rw.NodeRef(ref n.defaultMTBlockSoundFidRef);
		}

		public readonly struct NodeRefView
		{
			private readonly Chunk0302D015 owner;

			internal NodeRefView(Chunk0302D015 owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}
	}

	[Chunk(0x302d016, nameof(PainterSetting))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D016 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D016;

		public override GameVersion GameVersion => GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// One reference stored on the node's painter setting field.
			rw.NodeRef(ref n.painterSettingRef);
		}
	}

	[Chunk(0x302d018, "UnknownFlagBitmap")]
	[ChunkGameVersion(GameVersion.TMF)]
	public class Chunk0302D018 : Chunk<CGameResources>
	{
		public override uint Id => 0x0302D018;

		public override GameVersion GameVersion => GameVersion.TMF;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// Also tagged TMF; it handles a single node reference with no flag.
			rw.NodeRef(ref n.unknownFlagBitmapRef);
		}
	}

	[Chunk(0x302d019, nameof(DefaultLeagueLogoBitmapFid))]
	[ChunkGameVersion(GameVersion.MP4)]
	public class Chunk0302D019 : Chunk<CGameResources>
	{
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D019;

		public override GameVersion GameVersion => GameVersion.MP4;

		public CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public NodeRefView References => new(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var baseRef in base.EnumerateReferences())
			{
				yield return baseRef;
			}

			yield return new($"{nameof(U01)}", NodeRef.GetOrCreate(ref U01Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk0302D019)clone).U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CGameResources n, GbxReaderWriter rw)
		{
			// The node's league logo reference comes first, then the chunk-owned U01.
			rw.NodeRef(ref n.defaultLeagueLogoBitmapFidRef);
			rw.NodeRef(ref U01Ref);
		}

		public readonly struct NodeRefView
		{
			private readonly Chunk0302D019 owner;

			internal NodeRefView(Chunk0302D019 owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}
	}

	[Chunk(0x302d01a)]
	[ChunkGameVersion(GameVersion.MP4)]
	public partial class Chunk0302D01A : Chunk<CGameResources>
	{
		/// <summary>
		/// A chunk-owned reference, exposed like the others through U01, NodeRefView and
		/// EnumerateReferences.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;

		public override uint Id => 0x0302D01A;

		public override GameVersion GameVersion => GameVersion.MP4;

		public CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}
	
		public NodeRefView References => new(this);

		public readonly struct NodeRefView
		{
			private readonly Chunk0302D01A owner;

			/// <summary>
			/// Stores only the owning chunk, so every view member reads through to that chunk's
			/// fields.
			/// </summary>
			internal NodeRefView(Chunk0302D01A owner) => this.owner = owner;

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var baseRef in base.EnumerateReferences())
			{
				yield return baseRef;
			}
	
			// The only entry this chunk adds after the base references.
			yield return new($"{nameof(U01)}", NodeRef.GetOrCreate(ref U01Ref));
		}
	}
}
