/*
 * Models a group of challenge maps with medal and cup thresholds and reads and writes it from the
 * numbered chunks that NewChunk creates by id. Each chunk's ReadWrite moves a slice of the private
 * fields through one GbxReaderWriter in both directions, so reading and writing share the same
 * field order. Map entries live either in the node-reference list mapFiles or in the mapInfos list
 * of MapInfo records; chunk 0x006 keeps a flag that chooses between them. The explicit interface
 * members expose the same fields to per-game interfaces. DeepCloneFields and NodeRefView give
 * cloning and indexed reference access over that shared state.
 */
using System.Runtime.InteropServices;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnChallengeGroup (0x0308F) - Group of <see cref="CGameCtnChallenge"/> used in Campaign/Playlist
/// </summary>
public class CGameCtnChallengeGroup : CMwNod, IClass,
	Interfaces.Game.IGameCtnChallengeGroup,
	Interfaces.Game.IGameCtnChallengeGroupTMSX,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTM10>,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMPU>,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMSX>,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMNESWC>,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMU>,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeVSK5>,
	Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMF>,
	Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignTMSX>,
	Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignTMNESWC>,
	Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignTMU>,
	Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignVSK5>
{
	/// <summary>
	/// Class id; each chunk id below shares its upper bits, e.g. 0x0308F006 is chunk 0x006 of this
	/// class.
	/// </summary>
	public static uint Id => 0x0308F000;

	/// <summary>
	/// Instance hook that returns the static class id, so base-class code can read it without
	/// knowing the concrete type.
	/// </summary>
	internal override uint GetId() => Id;

	#region Fields 

	/// <summary>
	/// Filled by chunk 0x000 and also by chunk 0x006 when usesMapFiles is true, so either chunk can
	/// replace this list.
	/// </summary>
	[AppliedWithChunk<Chunk0308F000>]
	private NodeRefList<CGameCtnChallenge>? mapFiles; // "MapFiles", NodeRefTable<CGameCtnChallenge > 0
	[AppliedWithChunk<Chunk0308F000>] private int nbBronzeRequired; // "NbBronzeRequired", Int32 0
	[AppliedWithChunk<Chunk0308F000>] private int nbSilverRequired; // "NbSilverRequired", Int32 0
	[AppliedWithChunk<Chunk0308F000>] private int nbGoldRequired; // "NbGoldRequired", Int32 0
	[AppliedWithChunk<Chunk0308F001>] private List<MapInfo> mapInfos = new(); // "MapInfos", CGameCtnChallengeGroup:: SMapInfo 0, TM and later
	/// <summary>
	/// Filled by chunk 0x005; the LinkedCampaign property resolves it on each get and replaces its
	/// target on set.
	/// </summary>
	private NodeRef<CGameCtnCampaign>? linkedCampaignRef; // "LinkedCampaign", NodeRefExternal(CGameCtnCampaign) 0
	[AppliedWithChunk<Chunk0308F002>] private string? name; // "Name", string null // CGameCtnChallengeGroup:: Initialize
	[AppliedWithChunk<Chunk0308F003>] private int allBronzeValue; // "AllBronzeValue", Int32 100, TM2 and before // CGameCtnChallengeGroup:: Initialize
	[AppliedWithChunk<Chunk0308F003>] private int allSilverValue; // "AllSilverValue", Int32 200, TM2 and before // CGameCtnChallengeGroup:: Initialize
	[AppliedWithChunk<Chunk0308F003>] private int allGoldValue; // "AllGoldValue", Int32 300, TM2 and before // CGameCtnChallengeGroup:: Initialize
	[AppliedWithChunk<Chunk0308F004>] private NodeRefList<CMwNod>? files; // "CGameCtnChallengeGroup::Files", NodeRefTable<CMwNod> 0
	[AppliedWithChunk<Chunk0308F006>] private bool usesMapFiles; // "UsesMapFiles", Boolean false, TM2 and before // CGameCtnChallengeGroup:: Initialize
	[AppliedWithChunk<Chunk0308F007>] private int nbBronzeMedalRequired; // "NbBronzeMedalRequired", Int32 0, TM2 and before, not used
	[AppliedWithChunk<Chunk0308F007>] private int nbSilverMedalRequired; // "NbSilverMedalRequired", Int32 0, TM2 and before
	[AppliedWithChunk<Chunk0308F007>] private int nbGoldMedalRequired; // "NbGoldMedalRequired", Int32 0, TM2 and before
	[AppliedWithChunk<Chunk0308F007>] private int nbBronzeCupRequired; // "NbBronzeCupRequired", Int32 0, TM2 and before, not used
	[AppliedWithChunk<Chunk0308F007>] private int nbSilverCupRequired; // "NbSilverCupRequired", Int32 0, TM2 and before
	[AppliedWithChunk<Chunk0308F007>] private int nbGoldCupRequired; // "NbGoldCupRequired", Int32 0, TM2 and before
	/// <summary>
	/// Filled by chunk 0x008 only; read through AssociatedCollection, which resolves the reference
	/// on demand.
	/// </summary>
	private NodeRef<CGameCtnCollection>? associatedCollectionRef; // "AssociatedCollection", NodeRefExternal(CGameCtnCollection) 0, TM2 only
	[AppliedWithChunk<Chunk0308F009>] private string? associatedCollectionId; // "AssociatedCollectionId", Id null, TM2 only, not used

	#endregion

	#region Properties

	/// <summary>
	/// Number of bronze medals required to go to the next level.
	/// </summary>
	public int NbBronzeRequired
	{
		get => nbBronzeRequired;
		set => nbBronzeRequired = value;
	}

	/// <summary>
	/// Number of silver medals required to go to the next level.
	/// </summary>
	public int NbSilverRequired
	{
		get => nbSilverRequired;
		set => nbSilverRequired = value;
	}

	/// <summary>
	/// Number of gold medals required to go to the next level.
	/// </summary>
	public int NbGoldRequired
	{
		get => nbGoldRequired;
		set => nbGoldRequired = value;
	}

	/// <summary>
	/// Campaign map files (<see cref="CGameCtnChallenge"/>).
	/// </summary>
	public NodeRefList<CGameCtnChallenge>? MapFiles
	{
		get => mapFiles;
		set => mapFiles = value;
	}

	/// <summary>
	/// Map infos.
	/// </summary>
	public List<MapInfo> MapInfos
	{
		get => mapInfos;
		set => mapInfos = value;
	}

	/// <summary>
	/// Internal name, e.g. "Campaign94215", "TODAY", "TOTD".
	/// </summary>
	public string? Name
	{
		get => name;
		set => name = value;
	}

	/// <summary>
	/// All bronze value.
	/// </summary>
	public int AllBronzeValue
	{
		get => allBronzeValue;
		set => allBronzeValue = value;
	}

	/// <summary>
	/// All silver value.
	/// </summary>
	public int AllSilverValue
	{
		get => allSilverValue;
		set => allSilverValue = value;
	}

	/// <summary>
	/// All gold value.
	/// </summary>
	public int AllGoldValue
	{
		get => allGoldValue;
		set => allGoldValue = value;
	}

	/// <summary>
	/// Files.
	/// </summary>
	public NodeRefList<CMwNod>? Files
	{
		get => files;
		set => files = value;
	}

	/// <summary>
	/// Linked campaign.
	/// </summary>
	public CGameCtnCampaign? LinkedCampaign
	{
		// Null when no reference slot exists yet; otherwise the slot's Resolve result is returned.
		get => linkedCampaignRef?.Resolve();
		set => NodeRef.SetEmbedded(ref linkedCampaignRef, value);
	}

	/// <summary>
	/// Determines if campaign uses map files. If <c>false</c>, will use <see cref="MapInfos"/> instead.
	/// </summary>
	public bool UsesMapFiles
	{
		get => usesMapFiles;
		set => usesMapFiles = value;
	}

	/// <summary>
	/// Number of campaign bronze medals required to go to the next campaign.
	/// </summary>
	public int NbBronzeMedalRequired
	{
		get => nbBronzeMedalRequired;
		set => nbBronzeMedalRequired = value;
	}

	/// <summary>
	/// Number of campaign silver medals required to go to the next campaign.
	/// </summary>
	public int NbSilverMedalRequired
	{
		get => nbSilverMedalRequired;
		set => nbSilverMedalRequired = value;
	}

	/// <summary>
	/// Number of campaign gold medals required to go to the next campaign.
	/// </summary>
	public int NbGoldMedalRequired
	{
		get => nbGoldMedalRequired;
		set => nbGoldMedalRequired = value;
	}

	/// <summary>
	/// Number of campaign bronze cups required to go to the next campaign.
	/// </summary>
	public int NbBronzeCupRequired
	{
		get => nbBronzeCupRequired;
		set => nbBronzeCupRequired = value;
	}

	/// <summary>
	/// Number of campaign silver cups required to go to the next campaign.
	/// </summary>
	public int NbSilverCupRequired
	{
		get => nbSilverCupRequired;
		set => nbSilverCupRequired = value;
	}

	/// <summary>
	/// Number of campaign gold cups required to go to the next campaign.
	/// </summary>
	public int NbGoldCupRequired
	{
		get => nbGoldCupRequired;
		set => nbGoldCupRequired = value;
	}

	/// <summary>
	/// Collection of the campaign.
	/// </summary>
	public CGameCtnCollection? AssociatedCollection
	{
		// Same pattern as LinkedCampaign: null without a slot, otherwise the resolved collection.
		get => associatedCollectionRef?.Resolve();
		set => NodeRef.SetEmbedded(ref associatedCollectionRef, value);
	}

	/// <summary>
	/// Collection id of the campaign.
	/// </summary>
	public string? AssociatedCollectionId
	{
		get => associatedCollectionId;
		set => associatedCollectionId = value;
	}

	/// <summary>
	/// Provides indexed access to this node's direct node references with capacity-independent slot identity.
	/// </summary>
	public NodeRefView References => new(this);

	/// <summary>
	/// Yields the base references first, then one entry per list slot named with its index, e.g.
	/// "MapFiles[0]", "MapFiles[1]", then the two single references. Keys follow the property
	/// names, so a caller can match an entry to the member it came from.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var reference in base.EnumerateReferences())
		{
			yield return reference;
		}

		// Null lists add no entries, so a group with no map files yields no "MapFiles[...]" keys
		// at all.
		if (mapFiles is not null)
		{
			for (int i = 0; i < mapFiles.Count; i++)
			{
				yield return new($"MapFiles[{i}]", mapFiles.Get(i));
			}
		}

		if (files is not null)
		{
			for (int i = 0; i < files.Count; i++)
			{
				yield return new($"Files[{i}]", files.Get(i));
			}
		}

		// Unlike the lists, these two entries are yielded on every call, using the slot from
		// GetOrCreate on the field passed by reference.
		yield return new("LinkedCampaign", NodeRef.GetOrCreate(ref linkedCampaignRef));
		yield return new("AssociatedCollection", NodeRef.GetOrCreate(ref associatedCollectionRef));
	}

	#endregion

	/// <summary>
	/// Copies every serialized field into the clone through the context. Fields added later must be
	/// added here too, or clones will keep the values set in the constructor.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		// The base class passes the clone it created; it must be of this class or the cast throws.
		var n = (CGameCtnChallengeGroup)clone;

		n.nbBronzeRequired = context.Clone(nbBronzeRequired);
		n.nbSilverRequired = context.Clone(nbSilverRequired);
		n.nbGoldRequired = context.Clone(nbGoldRequired);
		n.mapFiles = context.Clone(mapFiles);
		n.mapInfos = context.CloneList(mapInfos);
		n.name = context.Clone(name);
		n.allBronzeValue = context.Clone(allBronzeValue);
		n.allSilverValue = context.Clone(allSilverValue);
		n.allGoldValue = context.Clone(allGoldValue);
		n.files = context.Clone(files);
		n.linkedCampaignRef = context.Clone(linkedCampaignRef);
		n.usesMapFiles = context.Clone(usesMapFiles);
		n.nbBronzeMedalRequired = context.Clone(nbBronzeMedalRequired);
		n.nbSilverMedalRequired = context.Clone(nbSilverMedalRequired);
		n.nbGoldMedalRequired = context.Clone(nbGoldMedalRequired);
		n.nbBronzeCupRequired = context.Clone(nbBronzeCupRequired);
		n.nbSilverCupRequired = context.Clone(nbSilverCupRequired);
		n.nbGoldCupRequired = context.Clone(nbGoldCupRequired);
		n.associatedCollectionRef = context.Clone(associatedCollectionRef);
		n.associatedCollectionId = context.Clone(associatedCollectionId);
	}

	/// <summary>
	/// Parameterless construction uses GameVersion.Unspecified, which skips the TM10/TMPU default
	/// medal values.
	/// </summary>
	public CGameCtnChallengeGroup() : this(GameVersion.Unspecified) { }

	public CGameCtnChallengeGroup(GameVersion gameVersion)
	{
		// Only TM10 and TMPU start with the 100/200/300 values; any other version leaves the three
		// fields at zero until chunk 0x003 supplies them.
		if (gameVersion is GameVersion.TM10 or GameVersion.TMPU) // default values changed
		{
			allBronzeValue = 100;
			allSilverValue = 200;
			allGoldValue = 300;
		}

		usesMapFiles = false;
	}

	/// <summary>
	/// Maps a chunk id read from the file to a fresh chunk instance; ids not listed here fall
	/// through to the base class.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x0308F000 => new Chunk0308F000(),
		0x0308F001 => new Chunk0308F001(),
		0x0308F002 => new Chunk0308F002(),
		0x0308F003 => new Chunk0308F003(),
		0x0308F004 => new Chunk0308F004(),
		0x0308F005 => new Chunk0308F005(),
		0x0308F006 => new Chunk0308F006(),
		0x0308F007 => new Chunk0308F007(),
		0x0308F008 => new Chunk0308F008(),
		0x0308F009 => new Chunk0308F009(),
		0x0308F00A => new Chunk0308F00A(),
		0x0308F00B => new Chunk0308F00B(),
		_ => base.NewChunk(chunkId),
	};

	#region Interface implementations

	// TM1.0

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeTM10>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTM10>.MapFiles
	{
		// Returns null when MapFiles is null; otherwise a typed view built on
		// GetMapFilesInterfaceReferences, a delegate rather than the list itself. The other
		// game-specific MapFiles members below repeat this pattern with their own interface type.
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTM10>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		// Converts the interface items back to nodes through NodeInterfaceReferences.ToNodes and
		// wraps them in a new list; assigning null clears MapFiles.
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTM10>(value)) : null;
	}

	// TMPU

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeTMPU>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMPU>.MapFiles
	{
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMPU>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMPU>(value)) : null;
	}

	// TMSX

	Interfaces.Game.IGameCtnCollectionTMSX? Interfaces.Game.IGameCtnChallengeGroupTMSX.AssociatedCollection { get => AssociatedCollection; set => AssociatedCollection = value is null ? null : value as CGameCtnCollection ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// A non-null value that is not a CGameCtnCampaign throws ArgumentException; null clears the
	/// link. The other LinkedCampaign members, and AssociatedCollection above, follow the same
	/// rule.
	/// </summary>
	Interfaces.Game.IGameCtnCampaignTMSX? Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignTMSX>.LinkedCampaign { get => LinkedCampaign; set => LinkedCampaign = value is null ? null : value as CGameCtnCampaign ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeTMSX>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMSX>.MapFiles
	{
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMSX>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMSX>(value)) : null;
	}

	// TMNESWC

	Interfaces.Game.IGameCtnCampaignTMNESWC? Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignTMNESWC>.LinkedCampaign { get => LinkedCampaign; set => LinkedCampaign = value is null ? null : value as CGameCtnCampaign ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeTMNESWC>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMNESWC>.MapFiles
	{
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMNESWC>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMNESWC>(value)) : null;
	}

	// TMU

	Interfaces.Game.IGameCtnCampaignTMU? Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignTMU>.LinkedCampaign { get => LinkedCampaign; set => LinkedCampaign = value is null ? null : value as CGameCtnCampaign ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeTMU>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMU>.MapFiles
	{
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMU>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMU>(value)) : null;
	}

	// VSK5

	Interfaces.Game.IGameCtnCampaignVSK5? Interfaces.Game.IGameCtnChallengeGroupMembers5<Interfaces.Game.IGameCtnCampaignVSK5>.LinkedCampaign { get => LinkedCampaign; set => LinkedCampaign = value is null ? null : value as CGameCtnCampaign ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeVSK5>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeVSK5>.MapFiles
	{
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeVSK5>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeVSK5>(value)) : null;
	}

	// TMF

	IReadOnlyList<Interfaces.Game.IGameCtnChallengeTMF>? Interfaces.Game.IGameCtnChallengeGroupMembers3<Interfaces.Game.IGameCtnChallengeTMF>.MapFiles
	{
		get => MapFiles is not null ? new ScopedNodeList<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMF>(GetMapFilesInterfaceReferences, original: true, "MapFiles") : null;
		set => MapFiles = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, Interfaces.Game.IGameCtnChallengeTMF>(value)) : null;
	}

	// Internal

	internal NodeRefList<CGameCtnChallenge>? GetMapFilesInterfaceReferences() => MapFiles;

	#endregion

	/// <summary>
	/// One entry in mapInfos. Which of its fields are stored depends on the version passed to
	/// ReadWrite, and the caller chooses that version.
	/// </summary>
	public class MapInfo : IReadableWritable, IDeepCloneable
	{
		/// <summary>
		/// Always serialized, whatever the version; the Metadata property exposes it.
		/// </summary>
		private Ident? uid;
		private string? filePath;
		private bool isTestReportSent;

		/// <summary>
		/// Alias kept so code that uses U01 still reads and writes the same flag as
		/// IsTestReportSent.
		/// </summary>
		[Obsolete("Use IsTestReportSent instead.")]
		public bool U01 { get => IsTestReportSent; set => IsTestReportSent = value; }
		public Ident? Metadata { get => uid; set => uid = value; }
		public string? FilePath { get => filePath; set => filePath = value; }
		public bool IsTestReportSent { get => isTestReportSent; set => isTestReportSent = value; }

		/// <summary>
		/// The shallow MemberwiseClone copies the fields first, and DeepCloneArchiveFields then
		/// overwrites them with context clones.
		/// </summary>
		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (MapInfo)MemberwiseClone();

			// The pair is registered before the fields are cloned, so the context can map this
			// instance to its clone while those fields are processed.
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);

			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			var n = ((MapInfo)clone);

			n.uid = context.Clone(uid);
			n.filePath = context.Clone(filePath);
			n.isTestReportSent = context.Clone(isTestReportSent);
		}

		/// <summary>
		/// The version picks the layout. With v 0 only uid is stored; v 1 adds the test-report
		/// flag; v 2 stores uid, filePath and the flag; v 3 stores uid and filePath. Chunk 0x00A
		/// passes 1 and chunk 0x00B passes 2 or 3.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.Ident(ref uid!);

			// filePath exists only from version 2 on, so version 0 and 1 entries keep whatever
			// path they already held.
			if (v >= 2)
			{
				rw.String(ref filePath);
			}

			// The flag is present only in versions 1 and 2; e.g. with v 3 it is skipped although
			// filePath is written.
			if (v >= 1 && v <= 2)
			{
				rw.Boolean(ref isTestReportSent); // CGameCtnChallengeGroup::SMapInfo::ArchiveReadWriteVersio1or2
			}
		}

		/// <summary>
		/// Wraps the reader so the single ReadWrite routine does the reading; Write below does the
		/// same with a writer.
		/// </summary>
		public virtual void Read(GbxReader r, int v = 0)
		{
			using var rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}

		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}
	}

	/// <summary>
	/// Provides indexed access to this node's direct node references with capacity-independent slot identity.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	public readonly struct NodeRefView
	{
		/// <summary>
		/// The group whose private fields the view reads; the view holds no copy of its own.
		/// </summary>
		private readonly CGameCtnChallengeGroup owner;

		internal NodeRefView(CGameCtnChallengeGroup owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Campaign map files (<see cref="CGameCtnChallenge"/>).
		/// </summary>
		public IReadOnlyList<NodeRef<CGameCtnChallenge>>? MapFiles => owner.mapFiles?.References;

		/// <summary>
		/// Files.
		/// </summary>
		public IReadOnlyList<NodeRef<CMwNod>>? Files => owner.files?.References;

		/// <summary>
		/// Linked campaign.
		/// </summary>
		public NodeRef<CGameCtnCampaign> LinkedCampaign => NodeRef.GetOrCreate(ref owner.linkedCampaignRef);

		/// <summary>
		/// Collection of the campaign.
		/// </summary>
		public NodeRef<CGameCtnCollection> AssociatedCollection => NodeRef.GetOrCreate(ref owner.associatedCollectionRef);
	}

	#region Chunks

	/// <summary>
	/// CGameCtnChallengeGroup 0x000 chunk
	/// </summary>
	public class Chunk0308F000 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F000;
		/// <summary>
		/// GameVersion flags are combined with |, so one chunk can be marked as present in several
		/// games.
		/// </summary>
		public override GameVersion GameVersion => GBX.NET.GameVersion.TM10 | GBX.NET.GameVersion.TMPU;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Three medal thresholds followed by the map file list; the field order must stay the same
		/// for both reading and writing.
		/// </summary>
		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			rw.Int32(ref n.nbBronzeRequired);
			rw.Int32(ref n.nbSilverRequired);
			rw.Int32(ref n.nbGoldRequired);

			// The list is assigned back from the call's return value, so after a read mapFiles
			// holds the list from the file.
			n.mapFiles = rw.ListNodeRef(n.mapFiles);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x001 chunk
	/// </summary>
	public class Chunk0308F001 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F001;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TM10 | GBX.NET.GameVersion.TMPU;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			rw.Int32(ref n.nbBronzeRequired);
			rw.Int32(ref n.nbSilverRequired);
			rw.Int32(ref n.nbGoldRequired);

			// Same thresholds as chunk 0x000, but map entries are stored as MapInfo records,
			// passed without a version argument.
			rw.ListReadableWritable(ref n.mapInfos);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x002 chunk
	/// </summary>
	public class Chunk0308F002 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F002;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TM10 | GBX.NET.GameVersion.TMPU | GBX.NET.GameVersion.TMSX | GBX.NET.GameVersion.TMNESWC | GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5 | GBX.NET.GameVersion.TMF | GBX.NET.GameVersion.MP3 | GBX.NET.GameVersion.TMT | GBX.NET.GameVersion.MP4 | GBX.NET.GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			rw.String(ref n.name);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x003 chunk
	/// </summary>
	public class Chunk0308F003 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F003;
		/// <summary>
		/// Writes the three "all medal" values, which override the constructor defaults once this
		/// chunk is read.
		/// </summary>
		public override GameVersion GameVersion => GBX.NET.GameVersion.TM10 | GBX.NET.GameVersion.TMPU | GBX.NET.GameVersion.TMSX | GBX.NET.GameVersion.TMNESWC | GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5; // GBX.NET.GameVersion.TMF excluded

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			rw.Int32(ref n.allBronzeValue);
			rw.Int32(ref n.allSilverValue);
			rw.Int32(ref n.allGoldValue);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x004 chunk
	/// </summary>
	public class Chunk0308F004 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F004;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Has no GameVersion override, so it carries the base chunk's value.
		/// </summary>
		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			n.files = rw.ListNodeRef(n.files);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x005 chunk
	/// </summary>
	public class Chunk0308F005 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F005;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TMSX | GBX.NET.GameVersion.TMNESWC | GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			// Reads or writes the linked campaign reference into the field behind LinkedCampaign.
			rw.NodeRef(ref n.linkedCampaignRef);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x006 chunk
	/// </summary>
	public class Chunk0308F006 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F006;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TMSX | GBX.NET.GameVersion.TMNESWC | GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5 | GBX.NET.GameVersion.TMF;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// The flag is handled first because it decides which list follows. On read, the value just
		/// read picks the branch; on write, the current value picks it, and the other list is not
		/// written.
		/// </summary>
		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			rw.Boolean(ref n.usesMapFiles);

			// true selects the node-reference list mapFiles; false selects mapInfos, passed
			// without a version argument.
			if (n.UsesMapFiles)
			{
				n.mapFiles = rw.ListNodeRef(n.mapFiles);
			}
			else
			{
				rw.ListReadableWritable(ref n.mapInfos);
			}
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x007 chunk
	/// </summary>
	public class Chunk0308F007 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F007;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TMSX | GBX.NET.GameVersion.TMNESWC | GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5; // GBX.NET.GameVersion.TMF excluded

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Six thresholds in a fixed order, three medals and then three cups; reordering these
		/// lines would shift every value read from a file.
		/// </summary>
		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			rw.Int32(ref n.nbBronzeMedalRequired);
			rw.Int32(ref n.nbSilverMedalRequired);
			rw.Int32(ref n.nbGoldMedalRequired);
			rw.Int32(ref n.nbBronzeCupRequired);
			rw.Int32(ref n.nbSilverCupRequired);
			rw.Int32(ref n.nbGoldCupRequired);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x008 chunk
	/// </summary>
	public class Chunk0308F008 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F008;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TMSX;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			// Exposed through AssociatedCollection and the TMSX interface member.
			rw.NodeRef(ref n.associatedCollectionRef);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x009 chunk
	/// </summary>
	public class Chunk0308F009 : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F009;
		public override GameVersion GameVersion => GBX.NET.GameVersion.TMNESWC | GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			// Stored as an Id and not as a node reference, unlike the collection reference in
			// chunk 0x008.
			rw.Id(ref n.associatedCollectionId);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x00A chunk
	/// </summary>
	public class Chunk0308F00A : Chunk<CGameCtnChallengeGroup>
	{
		public override uint Id => 0x0308F00A;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			// Uses MapInfo version 1, so each entry is uid plus the test-report flag, without a
			// file path.
			rw.ListReadableWritable(ref n.mapInfos, version: 1);
		}
	}

	/// <summary>
	/// CGameCtnChallengeGroup 0x00B chunk
	/// </summary>
	public class Chunk0308F00B : Chunk<CGameCtnChallengeGroup>, IVersionable
	{
		/// <summary>
		/// Set by rw.VersionInt32 during ReadWrite, or chosen by the constructor from a game
		/// version.
		/// </summary>
		public int Version { get; set; }

		public override uint Id => 0x0308F00B;
		/// <summary>
		/// Version 0 (or below) matches MP3, TMT, MP4 and TM2020; version 1 narrows this to MP4 and
		/// TM2020.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			< 1 => GBX.NET.GameVersion.MP3 | GBX.NET.GameVersion.TMT | GBX.NET.GameVersion.MP4 | GBX.NET.GameVersion.TM2020,
			1 => GBX.NET.GameVersion.MP4 | GBX.NET.GameVersion.TM2020,
			_ => GBX.NET.GameVersion.MP3 | GBX.NET.GameVersion.TMT | GBX.NET.GameVersion.MP4 | GBX.NET.GameVersion.TM2020
		};

		public Chunk0308F00B() : this(GBX.NET.GameVersion.Unspecified) { }

		/// <summary>
		/// MP3 and TMT select version 0 and MP4 and TM2020 select version 1; any other game version
		/// leaves Version at its default of 0.
		/// </summary>
		public Chunk0308F00B(GameVersion gameVersion)
		{
			if (gameVersion is GBX.NET.GameVersion.MP3 or GBX.NET.GameVersion.TMT)
			{
				Version = 0;
			}
			else if (gameVersion is GBX.NET.GameVersion.MP4 or GBX.NET.GameVersion.TM2020)
			{
				Version = 1;
			}
		}

		/// <summary>
		/// Version lives on the chunk and not on the node, so it has to be copied here for a cloned
		/// chunk to serialize the same way.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk0308F00B)clone).Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameCtnChallengeGroup n, GbxReaderWriter rw)
		{
			// The version integer comes first in the chunk, before the map list.
			rw.VersionInt32(this);

			// Only versions 0 and 1 are handled; a larger value throws before any map data is
			// read.
			if (Version > 1)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// The chunk version is shifted by two to get the MapInfo version: version 0 gives 2
			// (uid, path and flag), version 1 gives 3 (uid and path).
			rw.ListReadableWritable(ref n.mapInfos, version: Version + 2);
		}
	}

	#endregion
}
