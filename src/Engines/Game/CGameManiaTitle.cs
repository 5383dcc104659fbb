/*
 * Models a title node of the GBX format as private fields that fourteen chunk classes read and
 * write in place through GbxReaderWriter, and most of those chunks fill title fields rather than
 * their own. NewChunk picks the chunk class for an id. Each chunk's ReadWrite receives the title
 * as n and either fills or emits its slice of fields, so one code path serves both directions.
 * Node-valued fields are held as NodeRef or NodeRefList and are exposed three ways: as resolved
 * nodes, as a NodeRefView of the raw references, and as named pairs from EnumerateReferences.
 * Explicit interface members adapt the same fields to the TMT, MP4 and TM2020 interface types, and
 * DeepCloneFields copies every field when the node is cloned.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameManiaTitle (0x03001000)
/// </summary>
public partial class CGameManiaTitle : CGameNod, IClass,
	GBX.NET.Interfaces.Game.IGameNod,
	GBX.NET.Interfaces.Game.IGameManiaTitle,
	GBX.NET.Interfaces.Game.IGameManiaTitleTMT,
	GBX.NET.Interfaces.Game.IGameManiaTitleMP4,
	GBX.NET.Interfaces.Game.IGameManiaTitleTM2020,
	GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTMT, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTMT>,
	GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeMP4, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4, GBX.NET.Interfaces.Game.IGameManiaTitleCoreMP4>,
	GBX.NET.Interfaces.Game.IGameManiaTitleMembers1<GBX.NET.Interfaces.Plug.IPlugSoundMP4>,
	GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTM2020>,
	GBX.NET.Interfaces.Game.IGameManiaTitleMembers1<GBX.NET.Interfaces.Plug.IPlugSoundTM2020>
{
	/// <summary>
	/// Filled by Chunk03001000 and exposed by the Name property below. The explicit IGameNod.Name
	/// further down goes to base.Name instead, so the two names are separate values that can
	/// differ.
	/// </summary>
	private string? name;

	private string? desc;
	private string? infoUrl;
	private NodeRef<CMwNod>? logosRef;
	private int sortIndex;
	private string? collectionGroup;
	private int modelSkinInit;
	private string? downloadUrl;
	private NodeRef<CMwNod>? menuBgRef;
	private NodeRef<CMwNod>? menuMusicRef;
	private string? menuBgFolder;
	private NodeRef<CMwNod>? menuBgReplayRef;
	private NodeRef<CMwNod>? menuHeaderRef;
	/// <summary>
	/// Written by two chunks: Chunk03001001 from version 9 and Chunk03001007 in every version. When
	/// a file carries both chunks, the one read later leaves its string here.
	/// </summary>
	private string? menuMainManialinkUrl;
	private NodeRef<CMwNod>? skinnedLogosStyleRef;
	private NodeRef<CMwNod>? menuStyle3dRef;
	private NodeRef<CMwNod>? menuSkyGradRef;
	private string? stationManialinkUrl;
	private string? boxCaseManialinkUrl;
	private NodeRef<GBX.NET.Engines.Plug.CPlugFont>? hud3dFontRef;
	private NodeRef<CGameManiaTitleCore>? titleCoreRef;
	private NodeRefList<CGameCtnCollection>? collections;
	private NodeRef<CMwNod>? modRef;
	private NodeRef<CMwNod>? skinnedBoxCaseRef;
	private Ident vehicleIdent;
	private NodeRefList<CGameCtnChallenge>? editorSimpleChallenges;
	private NodeRef<CGameCtnChallenge>? animEditor_DefaultChallengeRef;
	private NodeRef<CMwNod>? editorMapTypeRef;
	private NodeRefList<GBX.NET.Engines.Plug.CPlugSound>? music;
	/// <summary>
	/// Chunk0300100B fills this field and soloDataPackRef in a version-dependent order. Up to
	/// version 1 the mode comes before the data pack; from version 2 the data pack comes first.
	/// </summary>
	private NodeRef<CMwNod>? soloModeRef;
	private NodeRef<CMwNod>? soloDataPackRef;
	/// <summary>
	/// Chunk0300100B reads legacyCampaigns only for versions 2 to 5, and reads scoreContexts plus
	/// campaigns only for version 6. A single read of that chunk therefore fills one group or the
	/// other, never both.
	/// </summary>
	private LegacyCampaign[]? legacyCampaigns;
	private ScoreContext[]? scoreContexts;
	private Campaign[]? campaigns;
	private NodeRef<CMwNod>? splitScreenPlaylistRef;
	private NodeRef<CMwNod>? splitScreenModeRef;
	private NodeRef<CMwNod>? netPlaylistRef;
	private NodeRef<CMwNod>? netModeRef;
	private NodeRef<CMwNod>? hudDefaultModuleRef;

	/// <summary>
	/// Hides the base class Id with new. GetId below returns it, so code that holds the node as its
	/// base type still gets this class's id through the override.
	/// </summary>
	public static new uint Id => 0x03001000;

	internal override uint GetId() => Id;

	/// <summary>
	/// Name
	/// </summary>
	public string? Name
	{
		get => name;
		set => name = value;
	}

	/// <summary>
	/// Desc
	/// </summary>
	public string? Desc
	{
		get => desc;
		set => desc = value;
	}

	public string? InfoUrl
	{
		get => infoUrl;
		set => infoUrl = value;
	}

	/// <summary>
	/// Node-valued properties like this one share a pattern. The getter resolves the stored NodeRef
	/// and gives null when no reference is stored. The setter hands the field by reference to
	/// NodeRef.SetEmbedded instead of assigning it directly. Code that needs the reference rather
	/// than the node uses References below.
	/// </summary>
	public GBX.NET.Engines.MwFoundations.CMwNod? Logos
	{
		get => logosRef?.Resolve();
		set => NodeRef.SetEmbedded(ref logosRef, value);
	}

	public int SortIndex
	{
		get => sortIndex;
		set => sortIndex = value;
	}

	public string? CollectionGroup
	{
		get => collectionGroup;
		set => collectionGroup = value;
	}

	public int ModelSkinInit
	{
		get => modelSkinInit;
		set => modelSkinInit = value;
	}

	public string? DownloadUrl
	{
		get => downloadUrl;
		set => downloadUrl = value;
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? MenuBg
	{
		get => menuBgRef?.Resolve();
		set => NodeRef.SetEmbedded(ref menuBgRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? MenuMusic
	{
		get => menuMusicRef?.Resolve();
		set => NodeRef.SetEmbedded(ref menuMusicRef, value);
	}

	public string? MenuBgFolder
	{
		get => menuBgFolder;
		set => menuBgFolder = value;
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? MenuBgReplay
	{
		get => menuBgReplayRef?.Resolve();
		set => NodeRef.SetEmbedded(ref menuBgReplayRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? MenuHeader
	{
		get => menuHeaderRef?.Resolve();
		set => NodeRef.SetEmbedded(ref menuHeaderRef, value);
	}

	public string? MenuMainManialinkUrl
	{
		get => menuMainManialinkUrl;
		set => menuMainManialinkUrl = value;
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? SkinnedLogosStyle
	{
		get => skinnedLogosStyleRef?.Resolve();
		set => NodeRef.SetEmbedded(ref skinnedLogosStyleRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? MenuStyle3d
	{
		get => menuStyle3dRef?.Resolve();
		set => NodeRef.SetEmbedded(ref menuStyle3dRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? MenuSkyGrad
	{
		get => menuSkyGradRef?.Resolve();
		set => NodeRef.SetEmbedded(ref menuSkyGradRef, value);
	}

	public string? StationManialinkUrl
	{
		get => stationManialinkUrl;
		set => stationManialinkUrl = value;
	}

	public string? BoxCaseManialinkUrl
	{
		get => boxCaseManialinkUrl;
		set => boxCaseManialinkUrl = value;
	}

	public GBX.NET.Engines.Plug.CPlugFont? Hud3dFont
	{
		get => hud3dFontRef?.Resolve();
		set => NodeRef.SetEmbedded(ref hud3dFontRef, value);
	}

	/// <summary>
	/// Filled by Chunk03001002 in every version of that chunk. The interface members below require
	/// a CGameManiaTitleCore when setting through an interface type.
	/// </summary>
	public CGameManiaTitleCore? TitleCore
	{
		get => titleCoreRef?.Resolve();
		set => NodeRef.SetEmbedded(ref titleCoreRef, value);
	}

	/// <summary>
	/// List-valued members return the NodeRefList as it is, without resolving its nodes. Assigning
	/// null removes the list, after which EnumerateReferences yields nothing for it and the
	/// NodeRefView reports null.
	/// </summary>
	public NodeRefList<CGameCtnCollection>? Collections
	{
		get => collections;
		set => collections = value;
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? Mod
	{
		get => modRef?.Resolve();
		set => NodeRef.SetEmbedded(ref modRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? SkinnedBoxCase
	{
		get => skinnedBoxCaseRef?.Resolve();
		set => NodeRef.SetEmbedded(ref skinnedBoxCaseRef, value);
	}

	/// <summary>
	/// Filled only by Chunk03001006, which reads and writes no version, so this Ident is that
	/// chunk's whole body.
	/// </summary>
	public Ident VehicleIdent
	{
		get => vehicleIdent;
		set => vehicleIdent = value;
	}

	public NodeRefList<CGameCtnChallenge>? EditorSimpleChallenges
	{
		get => editorSimpleChallenges;
		set => editorSimpleChallenges = value;
	}

	/// <summary>
	/// Typed as CGameCtnChallenge rather than CMwNod. A resolved value can therefore be handed
	/// straight to the interface getters below without a cast.
	/// </summary>
	public CGameCtnChallenge? AnimEditor_DefaultChallenge
	{
		get => animEditor_DefaultChallengeRef?.Resolve();
		set => NodeRef.SetEmbedded(ref animEditor_DefaultChallengeRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? EditorMapType
	{
		get => editorMapTypeRef?.Resolve();
		set => NodeRef.SetEmbedded(ref editorMapTypeRef, value);
	}

	public NodeRefList<GBX.NET.Engines.Plug.CPlugSound>? Music
	{
		get => music;
		set => music = value;
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? SoloMode
	{
		get => soloModeRef?.Resolve();
		set => NodeRef.SetEmbedded(ref soloModeRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? SoloDataPack
	{
		get => soloDataPackRef?.Resolve();
		set => NodeRef.SetEmbedded(ref soloDataPackRef, value);
	}

	/// <summary>
	/// The layout of each element depends on the Chunk0300100B version, which is passed into each
	/// element's ReadWrite; see LegacyCampaign for the per-version fields.
	/// </summary>
	public LegacyCampaign[]? LegacyCampaigns
	{
		get => legacyCampaigns;
		set => legacyCampaigns = value;
	}

	public ScoreContext[]? ScoreContexts
	{
		get => scoreContexts;
		set => scoreContexts = value;
	}

	public Campaign[]? Campaigns
	{
		get => campaigns;
		set => campaigns = value;
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? SplitScreenPlaylist
	{
		get => splitScreenPlaylistRef?.Resolve();
		set => NodeRef.SetEmbedded(ref splitScreenPlaylistRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? SplitScreenMode
	{
		get => splitScreenModeRef?.Resolve();
		set => NodeRef.SetEmbedded(ref splitScreenModeRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? NetPlaylist
	{
		get => netPlaylistRef?.Resolve();
		set => NodeRef.SetEmbedded(ref netPlaylistRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? NetMode
	{
		get => netModeRef?.Resolve();
		set => NodeRef.SetEmbedded(ref netModeRef, value);
	}

	public GBX.NET.Engines.MwFoundations.CMwNod? HudDefaultModule
	{
		get => hudDefaultModuleRef?.Resolve();
		set => NodeRef.SetEmbedded(ref hudDefaultModuleRef, value);
	}

	/// <summary>
	/// Returns a new struct over this node on each access. The struct stores only the owner, so its
	/// properties read the title's fields as they are at the moment of access.
	/// </summary>
	public NodeRefView References => new NodeRefView(this);

	/// <summary>
	/// Yields the base class's pairs first, then one pair per node field of this class, keyed by
	/// property name in field declaration order. Single references are always yielded through
	/// NodeRef.GetOrCreate, even when nothing is set. List fields are yielded item by item with an
	/// index in the key. For example, with two collections the keys run ..., "TitleCore",
	/// "Collections[0]", "Collections[1]", "Mod", ...
	/// </summary>
	public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var pair in base.EnumerateReferences())
		{
			yield return pair;
		}

		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("Logos", NodeRef.GetOrCreate(ref logosRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("MenuBg", NodeRef.GetOrCreate(ref menuBgRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("MenuMusic", NodeRef.GetOrCreate(ref menuMusicRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("MenuBgReplay", NodeRef.GetOrCreate(ref menuBgReplayRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("MenuHeader", NodeRef.GetOrCreate(ref menuHeaderRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("SkinnedLogosStyle", NodeRef.GetOrCreate(ref skinnedLogosStyleRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("MenuStyle3d", NodeRef.GetOrCreate(ref menuStyle3dRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("MenuSkyGrad", NodeRef.GetOrCreate(ref menuSkyGradRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("Hud3dFont", NodeRef.GetOrCreate(ref hud3dFontRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("TitleCore", NodeRef.GetOrCreate(ref titleCoreRef));

		// A null list yields no entries here and neither does an empty one, unlike single
		// references, which always yield exactly one pair.
		if (collections is not null)
		{
			for (int i = 0; i < collections.Count; i++)
			{
				yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>($"Collections[{i}]", collections.Get(i));
			}
		}

		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("Mod", NodeRef.GetOrCreate(ref modRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("SkinnedBoxCase", NodeRef.GetOrCreate(ref skinnedBoxCaseRef));

		if (editorSimpleChallenges is not null)
		{
			for (int i = 0; i < editorSimpleChallenges.Count; i++)
			{
				yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>($"EditorSimpleChallenges[{i}]", editorSimpleChallenges.Get(i));
			}
		}

		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("AnimEditor_DefaultChallenge", NodeRef.GetOrCreate(ref animEditor_DefaultChallengeRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("EditorMapType", NodeRef.GetOrCreate(ref editorMapTypeRef));

		// Music is usually filled by Chunk0300100A. It is enumerated between EditorMapType and
		// SoloMode to keep the declaration order of the fields.
		if (music is not null)
		{
			for (int i = 0; i < music.Count; i++)
			{
				yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>($"Music[{i}]", music.Get(i));
			}
		}

		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("SoloMode", NodeRef.GetOrCreate(ref soloModeRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("SoloDataPack", NodeRef.GetOrCreate(ref soloDataPackRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("SplitScreenPlaylist", NodeRef.GetOrCreate(ref splitScreenPlaylistRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("SplitScreenMode", NodeRef.GetOrCreate(ref splitScreenModeRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("NetPlaylist", NodeRef.GetOrCreate(ref netPlaylistRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("NetMode", NodeRef.GetOrCreate(ref netModeRef));
		yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("HudDefaultModule", NodeRef.GetOrCreate(ref hudDefaultModuleRef));
	}

	/// <summary>
	/// Receives a clone of this node that has already been created. Base fields are copied first,
	/// then each field of this class is replaced by context.Clone of the original value. The three
	/// arrays of nested records go through CloneArray instead. A field added to the class but left
	/// out of this list is not passed through the context.
	/// </summary>
	internal override void DeepCloneFields(GBX.NET.Engines.MwFoundations.CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		((CGameManiaTitle)clone).name = context.Clone(name);
		((CGameManiaTitle)clone).desc = context.Clone(desc);
		((CGameManiaTitle)clone).infoUrl = context.Clone(infoUrl);
		((CGameManiaTitle)clone).logosRef = context.Clone(logosRef);
		((CGameManiaTitle)clone).sortIndex = context.Clone(sortIndex);
		((CGameManiaTitle)clone).collectionGroup = context.Clone(collectionGroup);
		((CGameManiaTitle)clone).modelSkinInit = context.Clone(modelSkinInit);
		((CGameManiaTitle)clone).downloadUrl = context.Clone(downloadUrl);
		((CGameManiaTitle)clone).menuBgRef = context.Clone(menuBgRef);
		((CGameManiaTitle)clone).menuMusicRef = context.Clone(menuMusicRef);
		((CGameManiaTitle)clone).menuBgFolder = context.Clone(menuBgFolder);
		((CGameManiaTitle)clone).menuBgReplayRef = context.Clone(menuBgReplayRef);
		((CGameManiaTitle)clone).menuHeaderRef = context.Clone(menuHeaderRef);
		((CGameManiaTitle)clone).menuMainManialinkUrl = context.Clone(menuMainManialinkUrl);
		((CGameManiaTitle)clone).skinnedLogosStyleRef = context.Clone(skinnedLogosStyleRef);
		((CGameManiaTitle)clone).menuStyle3dRef = context.Clone(menuStyle3dRef);
		((CGameManiaTitle)clone).menuSkyGradRef = context.Clone(menuSkyGradRef);
		((CGameManiaTitle)clone).stationManialinkUrl = context.Clone(stationManialinkUrl);
		((CGameManiaTitle)clone).boxCaseManialinkUrl = context.Clone(boxCaseManialinkUrl);
		((CGameManiaTitle)clone).hud3dFontRef = context.Clone(hud3dFontRef);
		((CGameManiaTitle)clone).titleCoreRef = context.Clone(titleCoreRef);
		((CGameManiaTitle)clone).collections = context.Clone(collections);
		((CGameManiaTitle)clone).modRef = context.Clone(modRef);
		((CGameManiaTitle)clone).skinnedBoxCaseRef = context.Clone(skinnedBoxCaseRef);
		((CGameManiaTitle)clone).vehicleIdent = context.Clone(vehicleIdent);
		((CGameManiaTitle)clone).editorSimpleChallenges = context.Clone(editorSimpleChallenges);
		((CGameManiaTitle)clone).animEditor_DefaultChallengeRef = context.Clone(animEditor_DefaultChallengeRef);
		((CGameManiaTitle)clone).editorMapTypeRef = context.Clone(editorMapTypeRef);
		((CGameManiaTitle)clone).music = context.Clone(music);
		((CGameManiaTitle)clone).soloModeRef = context.Clone(soloModeRef);
		((CGameManiaTitle)clone).soloDataPackRef = context.Clone(soloDataPackRef);
		((CGameManiaTitle)clone).legacyCampaigns = context.CloneArray(legacyCampaigns);
		((CGameManiaTitle)clone).scoreContexts = context.CloneArray(scoreContexts);
		((CGameManiaTitle)clone).campaigns = context.CloneArray(campaigns);
		((CGameManiaTitle)clone).splitScreenPlaylistRef = context.Clone(splitScreenPlaylistRef);
		((CGameManiaTitle)clone).splitScreenModeRef = context.Clone(splitScreenModeRef);
		((CGameManiaTitle)clone).netPlaylistRef = context.Clone(netPlaylistRef);
		((CGameManiaTitle)clone).netModeRef = context.Clone(netModeRef);
		((CGameManiaTitle)clone).hudDefaultModuleRef = context.Clone(hudDefaultModuleRef);
	}

	/// <summary>
	/// Maps each of the fourteen listed chunk ids to a new instance of its class, using the
	/// parameterless constructors. Any other id falls back to base.NewChunk. The constructors that
	/// take a GameVersion set Version only for TMT, MP4 or TM2020; otherwise a versioned chunk
	/// starts at 0 until ReadWrite reads its version.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x03001000 => new Chunk03001000(),
		0x03001001 => new Chunk03001001(),
		0x03001002 => new Chunk03001002(),
		0x03001003 => new Chunk03001003(),
		0x03001004 => new Chunk03001004(),
		0x03001005 => new Chunk03001005(),
		0x03001006 => new Chunk03001006(),
		0x03001007 => new Chunk03001007(),
		0x03001008 => new Chunk03001008(),
		0x03001009 => new Chunk03001009(),
		0x0300100A => new Chunk0300100A(),
		0x0300100B => new Chunk0300100B(),
		0x0300100C => new Chunk0300100C(),
		0x0300100D => new Chunk0300100D(),
		_ => base.NewChunk(chunkId),
	};

	public readonly partial struct NodeRefView
	{
		/// <summary>
		/// Holds only the owning title. Each property goes back to the owner's field through
		/// NodeRef.GetOrCreate on access, so the view reflects later changes to the title rather
		/// than a snapshot.
		/// </summary>
		private readonly CGameManiaTitle owner;

		internal NodeRefView(CGameManiaTitle owner) => this.owner = owner;

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> Logos =>
			NodeRef.GetOrCreate(ref owner.logosRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> MenuBg =>
			NodeRef.GetOrCreate(ref owner.menuBgRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> MenuMusic =>
			NodeRef.GetOrCreate(ref owner.menuMusicRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> MenuBgReplay =>
			NodeRef.GetOrCreate(ref owner.menuBgReplayRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> MenuHeader =>
			NodeRef.GetOrCreate(ref owner.menuHeaderRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> SkinnedLogosStyle =>
			NodeRef.GetOrCreate(ref owner.skinnedLogosStyleRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> MenuStyle3d =>
			NodeRef.GetOrCreate(ref owner.menuStyle3dRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> MenuSkyGrad =>
			NodeRef.GetOrCreate(ref owner.menuSkyGradRef);

		public NodeRef<GBX.NET.Engines.Plug.CPlugFont> Hud3dFont =>
			NodeRef.GetOrCreate(ref owner.hud3dFontRef);

		public NodeRef<CGameManiaTitleCore> TitleCore =>
			NodeRef.GetOrCreate(ref owner.titleCoreRef);

		/// <summary>
		/// List properties return the list's References, or null when the title has no list.
		/// Callers must check these for null, while the single-reference properties are typed
		/// non-nullable.
		/// </summary>
		public global::System.Collections.Generic.IReadOnlyList<NodeRef<CGameCtnCollection>>? Collections =>
			owner.collections?.References;

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> Mod =>
			NodeRef.GetOrCreate(ref owner.modRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> SkinnedBoxCase =>
			NodeRef.GetOrCreate(ref owner.skinnedBoxCaseRef);

		public global::System.Collections.Generic.IReadOnlyList<NodeRef<CGameCtnChallenge>>? EditorSimpleChallenges =>
			owner.editorSimpleChallenges?.References;

		public NodeRef<CGameCtnChallenge> AnimEditor_DefaultChallenge =>
			NodeRef.GetOrCreate(ref owner.animEditor_DefaultChallengeRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> EditorMapType =>
			NodeRef.GetOrCreate(ref owner.editorMapTypeRef);

		public global::System.Collections.Generic.IReadOnlyList<NodeRef<GBX.NET.Engines.Plug.CPlugSound>>? Music =>
			owner.music?.References;

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> SoloMode =>
			NodeRef.GetOrCreate(ref owner.soloModeRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> SoloDataPack =>
			NodeRef.GetOrCreate(ref owner.soloDataPackRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> SplitScreenPlaylist =>
			NodeRef.GetOrCreate(ref owner.splitScreenPlaylistRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> SplitScreenMode =>
			NodeRef.GetOrCreate(ref owner.splitScreenModeRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> NetPlaylist =>
			NodeRef.GetOrCreate(ref owner.netPlaylistRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> NetMode =>
			NodeRef.GetOrCreate(ref owner.netModeRef);

		public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> HudDefaultModule =>
			NodeRef.GetOrCreate(ref owner.hudDefaultModuleRef);
	}

	/// <summary>
	/// Routes the IGameNod interface's Name to the inherited base.Name, not to the name field that
	/// Chunk03001000 fills. Through IGameNod, callers therefore read and write the base node's
	/// name.
	/// </summary>
	string? GBX.NET.Interfaces.Game.IGameNod.Name
	{
		get => base.Name;
		set => base.Name = value;
	}

	/// <exception cref="System.ArgumentException"></exception>
	GBX.NET.Interfaces.Game.IGameCtnChallengeTMT? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTMT, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTMT>.AnimEditor_DefaultChallenge
	{
		// Setting accepts null, which clears the reference, or an instance of the concrete
		// CGameCtnChallenge. Any other implementation of the interface throws ArgumentException,
		// because the backing field can only hold a GBX.NET node. The same rule applies to every
		// single-node interface setter below.
		get => AnimEditor_DefaultChallenge;
		set => AnimEditor_DefaultChallenge = value is null ? null
			: (value as CGameCtnChallenge
			?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnCollectionTMT>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTMT, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTMT>.Collections
	{
		// Builds a new ScopedNodeList on each get and hands it GetCollectionsInterfaceReferences
		// instead of the list object, so the wrapper reaches the list through that method. The
		// getter returns null only when Collections is null.
		get => Collections is null ? null
			: new GBX.NET.ScopedNodeList<CGameCtnCollection, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT>(GetCollectionsInterfaceReferences, true, "Collections");
		// Assigning builds a new NodeRefList from the given items via
		// NodeInterfaceReferences.ToNodes and replaces the old list outright rather than editing
		// it. Assigning null removes the list.
		set => Collections = value is null ? null
			: new NodeRefList<CGameCtnCollection>(GBX.NET.NodeInterfaceReferences.ToNodes<CGameCtnCollection, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT>(value, false));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnChallengeTMT>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTMT, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTMT>.EditorSimpleChallenges
	{
		// Same pattern as Collections above, but over the editor challenge list filled by
		// Chunk03001008 from version 2, with GetEditorSimpleChallengesInterfaceReferences as the
		// source.
		get => EditorSimpleChallenges is null ? null
			: new GBX.NET.ScopedNodeList<CGameCtnChallenge, GBX.NET.Interfaces.Game.IGameCtnChallengeTMT>(GetEditorSimpleChallengesInterfaceReferences, true, "EditorSimpleChallenges");
		set => EditorSimpleChallenges = value is null ? null
			: new NodeRefList<CGameCtnChallenge>(GBX.NET.NodeInterfaceReferences.ToNodes<CGameCtnChallenge, GBX.NET.Interfaces.Game.IGameCtnChallengeTMT>(value, false));
	}

	/// <exception cref="System.ArgumentException"></exception>
	GBX.NET.Interfaces.Game.IGameManiaTitleCoreTMT? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTMT, GBX.NET.Interfaces.Game.IGameCtnCollectionTMT, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTMT>.TitleCore
	{
		// Uses the same null-or-concrete rule as AnimEditor_DefaultChallenge, here requiring a
		// CGameManiaTitleCore.
		get => TitleCore;
		set => TitleCore = value is null ? null
			: (value as CGameManiaTitleCore
			?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	/// <exception cref="System.ArgumentException"></exception>
	GBX.NET.Interfaces.Game.IGameCtnChallengeMP4? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeMP4, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4, GBX.NET.Interfaces.Game.IGameManiaTitleCoreMP4>.AnimEditor_DefaultChallenge
	{
		// The MP4 members repeat the TMT rules above for the MP4 interface types. Every game's
		// interface reads and writes the same underlying fields, so a change through one is
		// visible through the others.
		get => AnimEditor_DefaultChallenge;
		set => AnimEditor_DefaultChallenge = value is null ? null
			: (value as CGameCtnChallenge
			?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnCollectionMP4>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeMP4, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4, GBX.NET.Interfaces.Game.IGameManiaTitleCoreMP4>.Collections
	{
		get => Collections is null ? null
			: new GBX.NET.ScopedNodeList<CGameCtnCollection, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4>(GetCollectionsInterfaceReferences, true, "Collections");
		set => Collections = value is null ? null
			: new NodeRefList<CGameCtnCollection>(GBX.NET.NodeInterfaceReferences.ToNodes<CGameCtnCollection, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4>(value, false));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnChallengeMP4>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeMP4, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4, GBX.NET.Interfaces.Game.IGameManiaTitleCoreMP4>.EditorSimpleChallenges
	{
		get => EditorSimpleChallenges is null ? null
			: new GBX.NET.ScopedNodeList<CGameCtnChallenge, GBX.NET.Interfaces.Game.IGameCtnChallengeMP4>(GetEditorSimpleChallengesInterfaceReferences, true, "EditorSimpleChallenges");
		set => EditorSimpleChallenges = value is null ? null
			: new NodeRefList<CGameCtnChallenge>(GBX.NET.NodeInterfaceReferences.ToNodes<CGameCtnChallenge, GBX.NET.Interfaces.Game.IGameCtnChallengeMP4>(value, false));
	}

	/// <summary>
	/// Music has no TMT member, because the class implements IGameManiaTitleMembers1 only for the
	/// MP4 and TM2020 sound interfaces. Otherwise it follows the list get and set rules above.
	/// </summary>
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Plug.IPlugSoundMP4>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers1<GBX.NET.Interfaces.Plug.IPlugSoundMP4>.Music
	{
		get => Music is null ? null
			: new GBX.NET.ScopedNodeList<GBX.NET.Engines.Plug.CPlugSound, GBX.NET.Interfaces.Plug.IPlugSoundMP4>(GetMusicInterfaceReferences, true, "Music");
		set => Music = value is null ? null
			: new NodeRefList<GBX.NET.Engines.Plug.CPlugSound>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugSound, GBX.NET.Interfaces.Plug.IPlugSoundMP4>(value, false));
	}

	/// <exception cref="System.ArgumentException"></exception>
	GBX.NET.Interfaces.Game.IGameManiaTitleCoreMP4? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeMP4, GBX.NET.Interfaces.Game.IGameCtnCollectionMP4, GBX.NET.Interfaces.Game.IGameManiaTitleCoreMP4>.TitleCore
	{
		get => TitleCore;
		set => TitleCore = value is null ? null
			: (value as CGameManiaTitleCore
			?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	/// <exception cref="System.ArgumentException"></exception>
	GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTM2020>.AnimEditor_DefaultChallenge
	{
		// The TM2020 members are the third copy of the same rules. The shared backing fields mean
		// all three interface views stay in step.
		get => AnimEditor_DefaultChallenge;
		set => AnimEditor_DefaultChallenge = value is null ? null
			: (value as CGameCtnChallenge
			?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTM2020>.Collections
	{
		get => Collections is null ? null
			: new GBX.NET.ScopedNodeList<CGameCtnCollection, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020>(GetCollectionsInterfaceReferences, true, "Collections");
		set => Collections = value is null ? null
			: new NodeRefList<CGameCtnCollection>(GBX.NET.NodeInterfaceReferences.ToNodes<CGameCtnCollection, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020>(value, false));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTM2020>.EditorSimpleChallenges
	{
		get => EditorSimpleChallenges is null ? null
			: new GBX.NET.ScopedNodeList<CGameCtnChallenge, GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020>(GetEditorSimpleChallengesInterfaceReferences, true, "EditorSimpleChallenges");
		set => EditorSimpleChallenges = value is null ? null
			: new NodeRefList<CGameCtnChallenge>(GBX.NET.NodeInterfaceReferences.ToNodes<CGameCtnChallenge, GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020>(value, false));
	}

	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Plug.IPlugSoundTM2020>? GBX.NET.Interfaces.Game.IGameManiaTitleMembers1<GBX.NET.Interfaces.Plug.IPlugSoundTM2020>.Music
	{
		get => Music is null ? null
			: new GBX.NET.ScopedNodeList<GBX.NET.Engines.Plug.CPlugSound, GBX.NET.Interfaces.Plug.IPlugSoundTM2020>(GetMusicInterfaceReferences, true, "Music");
		set => Music = value is null ? null
			: new NodeRefList<GBX.NET.Engines.Plug.CPlugSound>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugSound, GBX.NET.Interfaces.Plug.IPlugSoundTM2020>(value, false));
	}

	/// <exception cref="System.ArgumentException"></exception>
	GBX.NET.Interfaces.Game.IGameManiaTitleCoreTM2020? GBX.NET.Interfaces.Game.IGameManiaTitleMembers2<GBX.NET.Interfaces.Game.IGameCtnChallengeTM2020, GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020, GBX.NET.Interfaces.Game.IGameManiaTitleCoreTM2020>.TitleCore
	{
		get => TitleCore;
		set => TitleCore = value is null ? null
			: (value as CGameManiaTitleCore
			?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Delegate targets for the ScopedNodeList wrappers above. Each returns the title's current
	/// list, null included, at the time it is called.
	/// </summary>
	internal NodeRefList<CGameCtnCollection>? GetCollectionsInterfaceReferences() => Collections;

	internal NodeRefList<CGameCtnChallenge>? GetEditorSimpleChallengesInterfaceReferences() => EditorSimpleChallenges;

	internal NodeRefList<GBX.NET.Engines.Plug.CPlugSound>? GetMusicInterfaceReferences() => Music;

	public partial class Chunk03001000 : Chunk<CGameManiaTitle>, IVersionable
	{
		/// <summary>
		/// Set by rw.VersionInt32(this) at the start of ReadWrite. All the version tests that
		/// follow use it, so it decides the layout in both directions.
		/// </summary>
		public int Version { get; set; }
		/// <summary>
		/// Chunk-local references that exist only in versions 0 and 1. They correspond to no title
		/// field.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk03001000 owner;

			internal NodeRefView(Chunk03001000 owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		public override uint Id => 0x03001000;
		/// <summary>
		/// Maps the version to game flags. Versions up to 5 count for TMT, MP4 and TM2020, version
		/// 6 gives MP4 alone, and anything above falls back to all three. For example, Version 6
		/// yields GameVersion.MP4, while Version 3 yields all three flags.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			<= 5 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 6 => GameVersion.MP4,
			_ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
		};

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
		}

		public Chunk03001000() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// Picks the version each game writes: 5 for TMT and TM2020, and 6 for MP4. Any other value
		/// matches no case and leaves Version at 0.
		/// </summary>
		public Chunk03001000(GameVersion gameVersion)
		{
			switch (gameVersion)
			{
				case GameVersion.TMT:
				case GameVersion.TM2020:
					Version = 5;
					break;
				case GameVersion.MP4:
					Version = 6;
					break;
			}
		}

		/// <summary>
		/// Copies Version and the chunk-local references. The title fields this chunk fills belong
		/// to the node and are cloned by the node's own DeepCloneFields.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001000)clone).Version = context.Clone(Version);
			((Chunk03001000)clone).U01Ref = context.Clone(U01Ref);
			((Chunk03001000)clone).U02Ref = context.Clone(U02Ref);
		}

		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			// Must run before any version test below, because the layout of everything after it
			// depends on the value it leaves in Version.
			rw.VersionInt32(this);

			// Version 7 or higher throws ChunkVersionNotSupportedException before any title field
			// is read or written.
			if (Version > 6)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// These three strings are common to every version. A version-2 chunk, for example,
			// holds only these and the logos, because the U01 and U02 pair needs version 1 or
			// lower and the sort index needs version 3.
			rw.String(ref n.name);
			rw.String(ref n.desc);
			rw.String(ref n.infoUrl);

			if (Version <= 1)
			{
				rw.NodeRef(ref U01Ref);
				rw.NodeRef(ref U02Ref);
			}

			rw.NodeRef(ref n.logosRef);

			// Each later field is gated by a lower bound, so the fields stack up. A version-5
			// chunk holds the sort index, collection group and model skin init, but no download
			// url, which needs version 6.
			if (Version >= 3)
			{
				rw.Int32(ref n.sortIndex!);
			}

			if (Version >= 4)
			{
				rw.String(ref n.collectionGroup);
			}

			if (Version >= 5)
			{
				rw.Int32(ref n.modelSkinInit!);
			}

			if (Version >= 6)
			{
				rw.String(ref n.downloadUrl);
			}
		}
	}

	public partial class Chunk03001001 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;
		private NodeRef<CMwNod>? U03Ref;
		private NodeRef<CMwNod>? U05Ref;
		private NodeRef<CMwNod>? U09Ref;
		public string? U04;
		public Vec4 U06;
		public Vec4 U07;
		public bool U08;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk03001001 owner;

			internal NodeRefView(Chunk03001001 owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.U02Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U03 =>
				NodeRef.GetOrCreate(ref owner.U03Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U05 =>
				NodeRef.GetOrCreate(ref owner.U05Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U09 =>
				NodeRef.GetOrCreate(ref owner.U09Ref);
		}

		public override uint Id => 0x03001001;
		/// <summary>
		/// Version 17 is reported as TM2020 alone. Every other version, whether up to 16 or beyond
		/// 17, reports all three games.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			<= 16 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 17 => GameVersion.TM2020,
			_ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
		};

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U03
		{
			get => U03Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U03Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U05
		{
			get => U05Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U05Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U09
		{
			get => U09Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U09Ref, value);
		}

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U03", NodeRef.GetOrCreate(ref U03Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U05", NodeRef.GetOrCreate(ref U05Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U09", NodeRef.GetOrCreate(ref U09Ref));
		}

		public Chunk03001001() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// TMT and MP4 write version 16 and TM2020 writes version 17. The only difference in the
		/// body is the trailing U09 reference.
		/// </summary>
		public Chunk03001001(GameVersion gameVersion)
		{
			switch (gameVersion)
			{
				case GameVersion.TMT:
				case GameVersion.MP4:
					Version = 16;
					break;
				case GameVersion.TM2020:
					Version = 17;
					break;
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001001)clone).Version = context.Clone(Version);
			((Chunk03001001)clone).U01Ref = context.Clone(U01Ref);
			((Chunk03001001)clone).U02Ref = context.Clone(U02Ref);
			((Chunk03001001)clone).U03Ref = context.Clone(U03Ref);
			((Chunk03001001)clone).U04 = context.Clone(U04);
			((Chunk03001001)clone).U05Ref = context.Clone(U05Ref);
			((Chunk03001001)clone).U06 = context.Clone(U06);
			((Chunk03001001)clone).U07 = context.Clone(U07);
			((Chunk03001001)clone).U08 = context.Clone(U08);
			((Chunk03001001)clone).U09Ref = context.Clone(U09Ref);
		}

		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			// Versions above 17 throw before even the menu background is touched.
			if (Version > 17)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// The menu background comes first in every version. What follows depends on a mix of
			// exact-version and minimum-version tests.
			rw.NodeRef(ref n.menuBgRef);

			// Equality tests mark fields that exist in one version only: U01 in version 2, and
			// U02, U03 and U04 in version 3. Version 3 therefore reads menuBg, U02, menuMusic,
			// U03, U04, while U05 only starts at version 4.
			if (Version == 2)
			{
				rw.NodeRef(ref U01Ref);
			}

			if (Version == 3)
			{
				rw.NodeRef(ref U02Ref);
			}

			if (Version >= 3)
			{
				rw.NodeRef(ref n.menuMusicRef);
			}

			if (Version == 3)
			{
				rw.NodeRef(ref U03Ref);
				rw.String(ref U04);
			}

			if (Version >= 4)
			{
				rw.NodeRef(ref U05Ref);
			}

			if (Version >= 5)
			{
				rw.String(ref n.menuBgFolder);
			}

			if (Version >= 6)
			{
				rw.NodeRef(ref n.menuBgReplayRef);
			}

			if (Version >= 7)
			{
				rw.NodeRef(ref n.menuHeaderRef);
			}

			// No field is gated on version 8, so a version-8 chunk has the same layout as version
			// 7.
			if (Version >= 9)
			{
				rw.String(ref n.menuMainManialinkUrl);
			}

			// U06 and U07 are single-version vectors. Version 10 reads U06 and no logos style.
			// Version 11 reads U07 immediately before the skinned logos style that starts at 11.
			if (Version == 10)
			{
				rw.Vec4(ref U06);
			}

			if (Version == 11)
			{
				rw.Vec4(ref U07);
			}

			if (Version >= 11)
			{
				rw.NodeRef(ref n.skinnedLogosStyleRef);
			}

			if (Version >= 12)
			{
				rw.NodeRef(ref n.menuStyle3dRef);
			}

			if (Version >= 13)
			{
				rw.NodeRef(ref n.menuSkyGradRef);
			}

			// Both manialink urls arrive together from version 14, and in this order.
			if (Version >= 14)
			{
				rw.String(ref n.stationManialinkUrl);
				rw.String(ref n.boxCaseManialinkUrl);
			}

			if (Version >= 15)
			{
				rw.Boolean(ref U08);
			}

			// Version 16, as written for TMT and MP4, ends here with the font reference. Only
			// version 17 adds U09 after it.
			if (Version >= 16)
			{
				rw.NodeRef(ref n.hud3dFontRef!);
			}

			if (Version >= 17)
			{
				rw.NodeRef(ref U09Ref);
			}
		}
	}

	public partial class Chunk03001002 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		public bool U01;
		public uint U02;

		public override uint Id => 0x03001002;
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		public Chunk03001002() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// All three named games write version 3. Any other value leaves Version at 0.
		/// </summary>
		public Chunk03001002(GameVersion gameVersion)
		{
			switch (gameVersion)
			{
				case GameVersion.TMT:
				case GameVersion.MP4:
				case GameVersion.TM2020:
					Version = 3;
					break;
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001002)clone).Version = context.Clone(Version);
			((Chunk03001002)clone).U01 = context.Clone(U01);
			((Chunk03001002)clone).U02 = context.Clone(U02);
		}

		/// <summary>
		/// TitleId
		/// </summary>
		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 3)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// The title core reference comes first in every version. Version 2 adds a boolean, and
			// version 3 instead adds a 32-bit value through DataUInt32. Versions 0 and 1 carry the
			// core reference alone.
			rw.NodeRef(ref n.titleCoreRef!);

			if (Version == 2)
			{
				rw.Boolean(ref U01);
			}

			if (Version >= 3)
			{
				rw.DataUInt32(ref U02);
			}
		}
	}

	public partial class Chunk03001003 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }

		public override uint Id => 0x03001003;
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		public Chunk03001003() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// All three named games write version 2, which includes the mod reference.
		/// </summary>
		public Chunk03001003(GameVersion gameVersion)
		{
			switch (gameVersion)
			{
				case GameVersion.TMT:
				case GameVersion.MP4:
				case GameVersion.TM2020:
					Version = 2;
					break;
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001003)clone).Version = context.Clone(Version);
		}

		/// <summary>
		/// Collections
		/// </summary>
		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 2)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// ListNodeRef returns a list rather than taking one by reference, so its result is
			// stored back into the title. The collections list is present in every version and
			// comes before the mod reference that version 2 adds.
			n.collections = rw.ListNodeRef(n.collections)!;

			if (Version >= 2)
			{
				rw.NodeRef(ref n.modRef!);
			}
		}
	}

	public partial class Chunk03001004 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk03001004 owner;

			internal NodeRefView(Chunk03001004 owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		public override uint Id => 0x03001004;

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001004)clone).Version = context.Clone(Version);
			((Chunk03001004)clone).U01Ref = context.Clone(U01Ref);
			((Chunk03001004)clone).U02Ref = context.Clone(U02Ref);
		}

		/// <summary>
		/// Any version value is accepted here. A new instance starts at version 0, which carries
		/// U01 only, and U02 needs version 3 or more. Nothing in this chunk touches the title.
		/// </summary>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			rw.NodeRef(ref U01Ref);

			if (Version >= 3)
			{
				rw.NodeRef(ref U02Ref);
			}
		}
	}

	public partial class Chunk03001005 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk03001005 owner;

			internal NodeRefView(Chunk03001005 owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		public override uint Id => 0x03001005;
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
		}

		public Chunk03001005() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// All three named games write version 2, which holds only the skinned box case. The two
		/// chunk-local references after it exist only in versions 0 and 1.
		/// </summary>
		public Chunk03001005(GameVersion gameVersion)
		{
			switch (gameVersion)
			{
				case GameVersion.TMT:
				case GameVersion.MP4:
				case GameVersion.TM2020:
					Version = 2;
					break;
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001005)clone).Version = context.Clone(Version);
			((Chunk03001005)clone).U01Ref = context.Clone(U01Ref);
			((Chunk03001005)clone).U02Ref = context.Clone(U02Ref);
		}

		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 2)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// Comes first in every version, so in versions 0 and 1 the two trailing references
			// follow it.
			rw.NodeRef(ref n.skinnedBoxCaseRef);

			if (Version <= 1)
			{
				rw.NodeRef(ref U01Ref);
				rw.NodeRef(ref U02Ref);
			}
		}
	}

	public class Chunk03001006 : Chunk<CGameManiaTitle>
	{
		public override uint Id => 0x03001006;
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// VehicleIdent
		/// </summary>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			// No version is read or written, so the body is exactly the single Ident stored on the
			// title.
			rw.Ident(ref n.vehicleIdent);
		}
	}

	public partial class Chunk03001007 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }

		public override uint Id => 0x03001007;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001007)clone).Version = context.Clone(Version);
		}

		/// <summary>
		/// MainManialinkUrl
		/// </summary>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			// The version is read and written, but no test depends on it, so any value is
			// accepted. The body is always one string: the same title field that Chunk03001001
			// fills from version 9.
			rw.VersionInt32(this);

			rw.String(ref n.menuMainManialinkUrl);
		}
	}

	public partial class Chunk03001008 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		/// <summary>
		/// A challenge reference used only in versions 0 and 1. It sits at the start of the body,
		/// where the editor challenge list sits from version 2.
		/// </summary>
		private NodeRef<CGameCtnChallenge>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk03001008 owner;

			internal NodeRefView(Chunk03001008 owner) => this.owner = owner;

			public NodeRef<CGameCtnChallenge> U01 =>
				NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		public override uint Id => 0x03001008;
		/// <summary>
		/// Version 3 is reported as TM2020 alone. Versions up to 2, and any above 3, report all
		/// three games.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			<= 2 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 3 => GameVersion.TM2020,
			_ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
		};

		public CGameCtnChallenge? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
		}

		public Chunk03001008() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// TMT and MP4 write version 2. TM2020 writes version 3, which adds U02 at the end.
		/// </summary>
		public Chunk03001008(GameVersion gameVersion)
		{
			switch (gameVersion)
			{
				case GameVersion.TMT:
				case GameVersion.MP4:
					Version = 2;
					break;
				case GameVersion.TM2020:
					Version = 3;
					break;
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001008)clone).Version = context.Clone(Version);
			((Chunk03001008)clone).U01Ref = context.Clone(U01Ref);
			((Chunk03001008)clone).U02Ref = context.Clone(U02Ref);
		}

		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 3)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// Traced by version: 0 reads U01 and the default challenge; 1 adds the map type after
			// them; 2 swaps U01 for the challenge list; 3 appends U02.
			if (Version <= 1)
			{
				rw.NodeRef(ref U01Ref);
			}

			if (Version >= 2)
			{
				// Stored back from ListNodeRef's return value, as for the title's other lists.
				n.editorSimpleChallenges = rw.ListNodeRef(n.editorSimpleChallenges)!;
			}

			// The default challenge appears in every version, between the leading U01 or list and
			// the optional map type.
			rw.NodeRef(ref n.animEditor_DefaultChallengeRef);

			if (Version >= 1)
			{
				rw.NodeRef(ref n.editorMapTypeRef);
			}

			if (Version >= 3)
			{
				rw.NodeRef(ref U02Ref);
			}
		}
	}

	public partial class Chunk03001009 : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		public bool U01;
		public string? U02;
		public string? U03;
		public string? U04;
		public string? U05;

		public override uint Id => 0x03001009;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk03001009)clone).Version = context.Clone(Version);
			((Chunk03001009)clone).U01 = context.Clone(U01);
			((Chunk03001009)clone).U02 = context.Clone(U02);
			((Chunk03001009)clone).U03 = context.Clone(U03);
			((Chunk03001009)clone).U04 = context.Clone(U04);
			((Chunk03001009)clone).U05 = context.Clone(U05);
		}

		/// <summary>
		/// No upper version check and no title field. The body is a boolean and a string in every
		/// version, plus three more strings from version 2, all kept on the chunk.
		/// </summary>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			rw.Boolean(ref U01);
			rw.String(ref U02);

			if (Version >= 2)
			{
				rw.String(ref U03);
				rw.String(ref U04);
				rw.String(ref U05);
			}
		}
	}

	public partial class Chunk0300100A : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }

		public override uint Id => 0x0300100A;
		public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk0300100A)clone).Version = context.Clone(Version);
		}

		/// <summary>
		/// Music
		/// </summary>
		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			// Only version 0 is accepted. The body is the title's sound list, which replaces
			// n.music with what ListNodeRef returns.
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			n.music = rw.ListNodeRef(n.music);
		}
	}

	public partial class Chunk0300100B : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;
		/// <summary>
		/// Defaults to -1 in the constructor. Versions below 4 never read it, so after such a chunk
		/// is read it still holds -1. A version-4 or later chunk written without setting it writes
		/// -1.
		/// </summary>
		public int U04;
		public int U03;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk0300100B owner;

			internal NodeRefView(Chunk0300100B owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		public override uint Id => 0x0300100B;
		/// <summary>
		/// Versions 0 and 1 report all three games, versions 2 to 6 report MP4 and TM2020, and
		/// anything higher falls back to all three.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			<= 1 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 6 => GameVersion.MP4 | GameVersion.TM2020,
			_ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
		};

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
		}

		public Chunk0300100B() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// Uses if/else rather than a switch: TMT gets 1, MP4 and TM2020 get 6, and any other value
		/// leaves 0. U04 is set to -1 whatever the game.
		/// </summary>
		public Chunk0300100B(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.TMT)
			{
				Version = 1;
			}
			else if (gameVersion == GameVersion.MP4 || gameVersion == GameVersion.TM2020)
			{
				Version = 6;
			}

			U04 = -1;
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk0300100B)clone).Version = context.Clone(Version);
			((Chunk0300100B)clone).U01Ref = context.Clone(U01Ref);
			((Chunk0300100B)clone).U02Ref = context.Clone(U02Ref);
			((Chunk0300100B)clone).U03 = context.Clone(U03);
			((Chunk0300100B)clone).U04 = context.Clone(U04);
		}

		/// <summary>
		/// Solo
		/// </summary>
		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 6)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// Up to version 1 the order is U01, U02, solo mode, U03. The data pack is added last
			// only in version 1, so version 0 has no data pack.
			if (Version <= 1)
			{
				rw.NodeRef(ref U01Ref);
				rw.NodeRef(ref U02Ref);
				rw.NodeRef(ref n.soloModeRef);
				rw.Int32(ref U03);

				if (Version >= 1)
				{
					rw.NodeRef(ref n.soloDataPackRef);
				}
			}

			if (Version >= 2)
			{
				// From version 2 the data pack comes before the solo mode, the reverse of the
				// older order. Swapping these two calls would read each reference into the other
				// field.
				rw.NodeRef(ref n.soloDataPackRef);
				rw.NodeRef(ref n.soloModeRef);

				if (Version >= 4)
				{
					rw.Int32(ref U04);
				}
				if (Version <= 5)
				{
					// The chunk version is passed as the element version, so LegacyCampaign sees 2
					// to 5 here and picks its layout from it. For example, a version-4 chunk reads
					// data pack, mode, U04, then legacy campaigns laid out for v = 4.
					rw.ArrayReadableWritable(ref n.legacyCampaigns, version: Version);
				}
				// Version 6 replaces the legacy array with two arrays, score contexts before
				// campaigns. Their element types ignore the version they are given.
				if (Version >= 6)
				{
					rw.ArrayReadableWritable(ref n.scoreContexts, version: Version);
					rw.ArrayReadableWritable(ref n.campaigns, version: Version);
				}
			}
		}
	}

	public partial class Chunk0300100C : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }

		public override uint Id => 0x0300100C;
		public override GameVersion GameVersion => Version switch
		{
			<= 0 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			<= 1 => GameVersion.MP4 | GameVersion.TM2020,
			_ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
		};

		public Chunk0300100C() : this(GameVersion.Unspecified)
		{
		}

		/// <summary>
		/// TMT gets version 0, without the HUD module. MP4 and TM2020 get version 1. Any other
		/// value leaves 0.
		/// </summary>
		public Chunk0300100C(GameVersion gameVersion)
		{
			if (gameVersion == GameVersion.TMT)
			{
				Version = 0;
			}
			else if (gameVersion == GameVersion.MP4 || gameVersion == GameVersion.TM2020)
			{
				Version = 1;
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk0300100C)clone).Version = context.Clone(Version);
		}

		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 1)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// The four playlist and mode references appear in every version in this order. Version
			// 1 adds the default HUD module after them.
			rw.NodeRef(ref n.splitScreenPlaylistRef);
			rw.NodeRef(ref n.splitScreenModeRef);
			rw.NodeRef(ref n.netPlaylistRef);
			rw.NodeRef(ref n.netModeRef);

			if (Version >= 1)
			{
				rw.NodeRef(ref n.hudDefaultModuleRef);
			}
		}
	}

	public partial class Chunk0300100D : Chunk<CGameManiaTitle>, IVersionable
	{
		public int Version { get; set; }
		public NodeRefList<CMwNod>? U01;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk0300100D owner;

			internal NodeRefView(Chunk0300100D owner) => this.owner = owner;

			public global::System.Collections.Generic.IReadOnlyList<NodeRef<GBX.NET.Engines.MwFoundations.CMwNod>>? U01 =>
				owner.U01?.References;
		}

		public override uint Id => 0x0300100D;
		/// <summary>
		/// Reported as TM2020 only, whatever its version.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM2020;

		public NodeRefView References => new NodeRefView(this);

		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			if (U01 is not null)
			{
				for (int i = 0; i < U01.Count; i++)
				{
					yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
				}
			}
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk0300100D)clone).Version = context.Clone(Version);
			((Chunk0300100D)clone).U01 = context.Clone(U01);
		}

		/// <summary>
		/// Header_Bytes_01
		/// </summary>
		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CGameManiaTitle n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);

			if (Version > 0)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// Only version 0 reaches this point. U01 is replaced by what ListNodeRef returns, and
			// the nodes stay on the chunk rather than the title.
			U01 = rw.ListNodeRef(U01)!;
		}
	}

	public partial class ScoreContext : GBX.NET.Serialization.IReadableWritable, GBX.NET.Serialization.IDeepCloneable
	{
		/// <summary>
		/// Fixed layout, read and written in field order: a string, an int and four booleans. The
		/// version argument of ReadWrite is accepted but not used.
		/// </summary>
		private string? name;
		private int u01;
		private bool u02;
		private bool u03;
		private bool u04;
		private bool u05;

		public string? Name
		{
			get => name;
			set => name = value;
		}

		public int U01
		{
			get => u01;
			set => u01 = value;
		}

		public bool U02
		{
			get => u02;
			set => u02 = value;
		}

		public bool U03
		{
			get => u03;
			set => u03 = value;
		}

		public bool U04
		{
			get => u04;
			set => u04 = value;
		}

		public bool U05
		{
			get => u05;
			set => u05 = value;
		}

		object GBX.NET.Serialization.IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			// Starts from a shallow MemberwiseClone so every field already has a value. The
			// reference fields are then replaced with cloned values below.
			var clone = (ScoreContext)MemberwiseClone();

			// Registering before the fields are cloned means the mapping from this record to its
			// copy is already in the context while those fields are processed.
			context.Register(this, clone);

			DeepCloneArchiveFields(clone, context);

			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((ScoreContext)clone).name = context.Clone(name);
			((ScoreContext)clone).u01 = context.Clone(u01);
			((ScoreContext)clone).u02 = context.Clone(u02);
			((ScoreContext)clone).u03 = context.Clone(u03);
			((ScoreContext)clone).u04 = context.Clone(u04);
			((ScoreContext)clone).u05 = context.Clone(u05);
		}

		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.String(ref name);
			rw.Int32(ref u01);
			rw.Boolean(ref u02);
			rw.Boolean(ref u03);
			rw.Boolean(ref u04);
			rw.Boolean(ref u05);
		}

		/// <summary>
		/// Wraps the reader in a GbxReaderWriter for this call and disposes it on return, so the
		/// single ReadWrite body serves reading. Write below does the same for a writer.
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

	public partial class Campaign : GBX.NET.Serialization.IReadableWritable, GBX.NET.Serialization.IDeepCloneable
	{
		/// <summary>
		/// Layout: two node references, a string, then three booleans. It is the same in every
		/// version, because ReadWrite ignores v.
		/// </summary>
		private NodeRef<CMwNod>? u01Ref;
		private NodeRef<CMwNod>? u02Ref;
		private string? u03;
		private bool u04;
		private bool u05;
		private bool u06;

		public readonly partial struct NodeRefView
		{
			private readonly Campaign owner;

			internal NodeRefView(Campaign owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.u01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.u02Ref);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => u01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref u01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => u02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref u02Ref, value);
		}

		public string? U03
		{
			get => u03;
			set => u03 = value;
		}

		public bool U04
		{
			get => u04;
			set => u04 = value;
		}

		public bool U05
		{
			get => u05;
			set => u05 = value;
		}

		public bool U06
		{
			get => u06;
			set => u06 = value;
		}

		public NodeRefView References => new NodeRefView(this);

		/// <summary>
		/// Virtual, not an override: the record has no base pairs, so it yields only its two
		/// references, both through GetOrCreate whether set or not.
		/// </summary>
		public virtual global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref u01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref u02Ref));
		}

		object GBX.NET.Serialization.IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			// Same cloning order as ScoreContext: shallow copy first, register the pair, then
			// clone each field, including both node references, through the context.
			var clone = (Campaign)MemberwiseClone();

			context.Register(this, clone);

			DeepCloneArchiveFields(clone, context);

			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((Campaign)clone).u01Ref = context.Clone(u01Ref);
			((Campaign)clone).u02Ref = context.Clone(u02Ref);
			((Campaign)clone).u03 = context.Clone(u03);
			((Campaign)clone).u04 = context.Clone(u04);
			((Campaign)clone).u05 = context.Clone(u05);
			((Campaign)clone).u06 = context.Clone(u06);
		}

		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.NodeRef(ref u01Ref);
			rw.NodeRef(ref u02Ref);
			rw.String(ref u03);
			rw.Boolean(ref u04);
			rw.Boolean(ref u05);
			rw.Boolean(ref u06);
		}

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

	public partial class LegacyCampaign : GBX.NET.Serialization.IReadableWritable, GBX.NET.Serialization.IDeepCloneable
	{
		/// <summary>
		/// The ReadWrite version decides which of these fields the stream holds. Fields outside the
		/// active layout keep whatever value they already had.
		/// </summary>
		private NodeRef<CMwNod>? u01Ref;
		private NodeRef<CMwNod>? u02Ref;
		private int u03;
		private int u04;
		private bool u05;
		private bool u06;
		private bool u07;
		private bool u08;
		private bool u09;

		public readonly partial struct NodeRefView
		{
			private readonly LegacyCampaign owner;

			internal NodeRefView(LegacyCampaign owner) => this.owner = owner;

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U01 =>
				NodeRef.GetOrCreate(ref owner.u01Ref);

			public NodeRef<GBX.NET.Engines.MwFoundations.CMwNod> U02 =>
				NodeRef.GetOrCreate(ref owner.u02Ref);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U01
		{
			get => u01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref u01Ref, value);
		}

		public GBX.NET.Engines.MwFoundations.CMwNod? U02
		{
			get => u02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref u02Ref, value);
		}

		public int U03
		{
			get => u03;
			set => u03 = value;
		}

		public int U04
		{
			get => u04;
			set => u04 = value;
		}

		public bool U05
		{
			get => u05;
			set => u05 = value;
		}

		public bool U06
		{
			get => u06;
			set => u06 = value;
		}

		public bool U07
		{
			get => u07;
			set => u07 = value;
		}

		public bool U08
		{
			get => u08;
			set => u08 = value;
		}

		public bool U09
		{
			get => u09;
			set => u09 = value;
		}

		public NodeRefView References => new NodeRefView(this);

		public virtual global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref u01Ref));
			yield return new global::System.Collections.Generic.KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref u02Ref));
		}

		object GBX.NET.Serialization.IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (LegacyCampaign)MemberwiseClone();

			context.Register(this, clone);

			DeepCloneArchiveFields(clone, context);

			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((LegacyCampaign)clone).u01Ref = context.Clone(u01Ref);
			((LegacyCampaign)clone).u02Ref = context.Clone(u02Ref);
			((LegacyCampaign)clone).u03 = context.Clone(u03);
			((LegacyCampaign)clone).u04 = context.Clone(u04);
			((LegacyCampaign)clone).u05 = context.Clone(u05);
			((LegacyCampaign)clone).u06 = context.Clone(u06);
			((LegacyCampaign)clone).u07 = context.Clone(u07);
			((LegacyCampaign)clone).u08 = context.Clone(u08);
			((LegacyCampaign)clone).u09 = context.Clone(u09);
		}

		/// <summary>
		/// Worked by version: v = 5 reads the two references, u04, u05, u06, u07, u08, u09. v = 4
		/// reads the references, u04, u05, u07, u09. v = 2 or 3, as Chunk0300100B passes for older
		/// chunks, reads the references and u03 only.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.NodeRef(ref u01Ref);
			rw.NodeRef(ref u02Ref);

			// u03 and u04 are alternatives. Versions up to 3 store u03, while versions 4 and above
			// store u04 with the booleans, so one serialized record never carries both.
			if (v <= 3)
			{
				rw.Int32(ref u03);
			}

			if (v >= 4)
			{
				rw.Int32(ref u04);
				rw.Boolean(ref u05);
				// Version 5 inserts u06 and u08 between the booleans present from version 4. Their
				// position matters: moving them would shift every later boolean by one.
				if (v >= 5)
				{
					rw.Boolean(ref u06);
				}
				rw.Boolean(ref u07);
				if (v >= 5)
				{
					rw.Boolean(ref u08);
				}
				rw.Boolean(ref u09);
			}
		}

		/// <summary>
		/// Same wrapper pattern as the other nested records: a GbxReaderWriter around the reader,
		/// disposed on return, with v passed through unchanged so the layout rules above apply.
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
}
