/*
 * Describes a cover-flow presentation node and converts it to and from its chunked binary form.
 * The node holds a scene reference, a skin and its folder, a time value, an optional style, two
 * speeds, transition angles, per-group layout and sound records, cameras and four placement
 * transforms. Each nested chunk class has one ReadWrite method that serves both reading and
 * writing, so the order of its calls is the on-disk layout, and the chunk's Version decides which
 * optional parts are present. Most chunks store values straight into the node's private fields.
 * Data from older versions that the node does not model stays in public U-fields on the chunk
 * itself.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// Fields start at their type defaults until a chunk's ReadWrite fills them, so a node read from a
/// stream that lacks a given chunk keeps zeros or nulls for that chunk's values.
/// </summary>
[Class(0x0316F000)]
public class CGameCoverFlowDesc : CMwNod, IClass, global::GBX.NET.Interfaces.Game.IGameCoverFlowDesc
{
    /// <summary>
    /// Kept as a NodeRef holder rather than as the node itself, so the public property resolves it
    /// on each read and the References view can hand out the holder; null means nothing has been
    /// read or set yet.
    /// </summary>
    private NodeRef<CMwNod>? sceneFidRef;
    private NodeRef<CPlugGameSkin>? gameSkinRef;
    /// <summary>
    /// Read and written as a string right after the two references, in every accepted version of
    /// the first chunk.
    /// </summary>
    private string? gameSkinFolder;
    /// <summary>
    /// The last of the four values that every version of the first chunk carries; the
    /// version-specific blocks all come after it.
    /// </summary>
    private float timeRemapped;
    /// <summary>
    /// Filled only by version 5 or later of the first chunk; for earlier files it stays null.
    /// </summary>
    private NodeRef<CGameManialink3dStyle>? styleRef;
    /// <summary>
    /// Written by two chunks: the legacy group chunk from version 3 and the speeds chunk at any
    /// version. When a file holds both, the value of whichever chunk is processed later remains.
    /// </summary>
    private float speedChangeGroup;
    private float speedZ;
    private float transitionRotateAngleDegPrev;
    private float transitionRotateAngleDegNext;
    /// <summary>
    /// Filled only by the speeds chunk. The legacy chunk keeps its groups on its own U01 field, so
    /// a file carrying only the legacy chunk leaves this array null.
    /// </summary>
    private LinearGroup[]? linearGroups;
    /// <summary>
    /// Filled only by the sounds chunk; each element carries twelve sound references.
    /// </summary>
    private LinearSoundSet[]? linearSounds;
    /// <summary>
    /// Filled only by the cameras chunk at version 2 or higher; lower versions read a node list
    /// into that chunk's U01 instead.
    /// </summary>
    private Camera[]? cameras;
    /// <summary>
    /// Iso4 values are structs, so a transform that no chunk reads keeps the Iso4 default rather
    /// than becoming null.
    /// </summary>
    private Iso4 stationsGroup_MainRelLoc;
    private Iso4 stationsGroup_ListRelLoc;
    private Iso4 boxesGroup_RelLoc;
    private Iso4 stationsGroup_HomeManialinkRelLoc;

    /// <summary>
    /// The same value as the Class attribute above; GetId returns it through a virtual call so
    /// base-class code can obtain it.
    /// </summary>
    [Hexadecimal]
    public static uint Id => 0x0316F000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The attribute ties the property to the chunk that serializes it, and its number matches the
    /// lowest chunk version whose ReadWrite touches the field, here every version. Getting resolves
    /// the stored holder; setting goes through SetEmbedded, which takes the field by ref so it can
    /// replace or create the holder.
    /// </summary>
    [AppliedWithChunk<Chunk0316F000>(0)]
    public CMwNod? SceneFid
    {
        get => sceneFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sceneFidRef, value);
    }

    [AppliedWithChunk<Chunk0316F000>(0)]
    public CPlugGameSkin? GameSkin
    {
        get => gameSkinRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gameSkinRef, value);
    }

    [AppliedWithChunk<Chunk0316F000>(0)]
    public string? GameSkinFolder
    {
        get => gameSkinFolder;
        set => gameSkinFolder = value;
    }

    [AppliedWithChunk<Chunk0316F000>(0)]
    public float TimeRemapped
    {
        get => timeRemapped;
        set => timeRemapped = value;
    }

    /// <summary>
    /// The 5 matches the version check in the first chunk; older files never carry this reference.
    /// </summary>
    [AppliedWithChunk<Chunk0316F000>(5)]
    public CGameManialink3dStyle? Style
    {
        get => styleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleRef, value);
    }

    /// <summary>
    /// Two attributes because two chunks write this same field: the legacy group chunk from its
    /// version 3 and the speeds chunk from version 0.
    /// </summary>
    [AppliedWithChunk<Chunk0316F001>(3)]
    [AppliedWithChunk<Chunk0316F002>(0)]
    public float SpeedChangeGroup
    {
        get => speedChangeGroup;
        set => speedChangeGroup = value;
    }

    [AppliedWithChunk<Chunk0316F001>(3)]
    [AppliedWithChunk<Chunk0316F002>(0)]
    public float SpeedZ
    {
        get => speedZ;
        set => speedZ = value;
    }

    /// <summary>
    /// Read only when the speeds chunk is at version 3 or higher; the Prev and Next angles always
    /// travel together, Prev first.
    /// </summary>
    [AppliedWithChunk<Chunk0316F002>(3)]
    public float TransitionRotateAngleDegPrev
    {
        get => transitionRotateAngleDegPrev;
        set => transitionRotateAngleDegPrev = value;
    }

    [AppliedWithChunk<Chunk0316F002>(3)]
    public float TransitionRotateAngleDegNext
    {
        get => transitionRotateAngleDegNext;
        set => transitionRotateAngleDegNext = value;
    }

    /// <summary>
    /// Elements are read with the speeds chunk's version, which decides whether each LinearGroup
    /// includes its focus speed.
    /// </summary>
    [AppliedWithChunk<Chunk0316F002>(0)]
    public LinearGroup[]? LinearGroups
    {
        get => linearGroups;
        set => linearGroups = value;
    }

    /// <summary>
    /// Each element is read in a fixed order of twelve references, whatever the version.
    /// </summary>
    [AppliedWithChunk<Chunk0316F003>(0)]
    public LinearSoundSet[]? LinearSounds
    {
        get => linearSounds;
        set => linearSounds = value;
    }

    /// <summary>
    /// Each element is a fixed record of two bytes followed by 22 floats.
    /// </summary>
    [AppliedWithChunk<Chunk0316F004>(2)]
    public Camera[]? Cameras
    {
        get => cameras;
        set => cameras = value;
    }

    [AppliedWithChunk<Chunk0316F004>(0)]
    public Iso4 StationsGroup_MainRelLoc
    {
        get => stationsGroup_MainRelLoc;
        set => stationsGroup_MainRelLoc = value;
    }

    [AppliedWithChunk<Chunk0316F004>(0)]
    public Iso4 StationsGroup_ListRelLoc
    {
        get => stationsGroup_ListRelLoc;
        set => stationsGroup_ListRelLoc = value;
    }

    /// <summary>
    /// Needs cameras-chunk version 3; at version 2 only the main and list transforms follow the
    /// cameras.
    /// </summary>
    [AppliedWithChunk<Chunk0316F004>(3)]
    public Iso4 BoxesGroup_RelLoc
    {
        get => boxesGroup_RelLoc;
        set => boxesGroup_RelLoc = value;
    }

    /// <summary>
    /// Needs cameras-chunk version 4, that chunk's default, and is the last value the chunk reads
    /// or writes.
    /// </summary>
    [AppliedWithChunk<Chunk0316F004>(4)]
    public Iso4 StationsGroup_HomeManialinkRelLoc
    {
        get => stationsGroup_HomeManialinkRelLoc;
        set => stationsGroup_HomeManialinkRelLoc = value;
    }

    /// <summary>
    /// Each access builds a new view that holds only the owner, so it always reflects the owner's
    /// current fields.
    /// </summary>
    public NodeRefView References => new NodeRefView(this);

    /// <summary>
    /// Base references come first, then exactly three named entries. GetOrCreate returns a non-null
    /// holder, so all three entries appear even when nothing was read or set.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // Each field is passed by ref, the same way the property setters and the References view
        // reach it.
        yield return new KeyValuePair<string, NodeRef>("SceneFid", NodeRef.GetOrCreate(ref sceneFidRef));
        yield return new KeyValuePair<string, NodeRef>("GameSkin", NodeRef.GetOrCreate(ref gameSkinRef));
        yield return new KeyValuePair<string, NodeRef>("Style", NodeRef.GetOrCreate(ref styleRef));
    }

    /// <summary>
    /// Copies every node field into the clone through the shared context, so references already
    /// cloned elsewhere can be reused by the context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; the assignments below then overwrite the clone's own
        // slots.
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the clone passed in is not a CGameCoverFlowDesc.
        var target = (CGameCoverFlowDesc)clone;
        target.sceneFidRef = context.Clone(sceneFidRef);
        target.gameSkinRef = context.Clone(gameSkinRef);
        target.gameSkinFolder = context.Clone(gameSkinFolder);
        target.timeRemapped = context.Clone(timeRemapped);
        target.styleRef = context.Clone(styleRef);
        target.speedChangeGroup = context.Clone(speedChangeGroup);
        target.speedZ = context.Clone(speedZ);
        target.transitionRotateAngleDegPrev = context.Clone(transitionRotateAngleDegPrev);
        target.transitionRotateAngleDegNext = context.Clone(transitionRotateAngleDegNext);
        // The three arrays use CloneArray rather than Clone; their element types each implement
        // IDeepCloneable with the DeepClone methods further down.
        target.linearGroups = context.CloneArray(linearGroups);
        target.linearSounds = context.CloneArray(linearSounds);
        target.cameras = context.CloneArray(cameras);
        target.stationsGroup_MainRelLoc = context.Clone(stationsGroup_MainRelLoc);
        target.stationsGroup_ListRelLoc = context.Clone(stationsGroup_ListRelLoc);
        target.boxesGroup_RelLoc = context.Clone(boxesGroup_RelLoc);
        target.stationsGroup_HomeManialinkRelLoc = context.Clone(stationsGroup_HomeManialinkRelLoc);
    }

    /// <summary>
    /// Returns a fresh chunk object per call, so each node owns its chunks' Version and U-field
    /// values; ids not listed here are passed to the base class.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
        => chunkId switch
        {
            0x0316F000 => new Chunk0316F000(),
            0x0316F001 => new Chunk0316F001(),
            0x0316F002 => new Chunk0316F002(),
            0x0316F003 => new Chunk0316F003(),
            0x0316F004 => new Chunk0316F004(),
            _ => base.NewChunk(chunkId),
        };

    /// <summary>
    /// Exposes the raw holders behind the three node-reference properties, for callers that need
    /// the reference itself rather than the resolved node.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCoverFlowDesc owner;

        internal NodeRefView(CGameCoverFlowDesc owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Takes the owner's private field by ref, the same way EnumerateReferences does.
        /// </summary>
        public NodeRef<CMwNod> SceneFid => NodeRef.GetOrCreate(ref owner.sceneFidRef);
        public NodeRef<CPlugGameSkin> GameSkin => NodeRef.GetOrCreate(ref owner.gameSkinRef);
        public NodeRef<CGameManialink3dStyle> Style => NodeRef.GetOrCreate(ref owner.styleRef);
    }

    /// <summary>
    /// Every accepted version starts with the scene reference, the skin reference, the folder
    /// string and the time. Versions 0 to 3 each add their own exclusive block, version 4 is
    /// refused, and version 5 adds the style reference. Anything above 5 is rejected before any
    /// node field is touched.
    /// </summary>
    [Chunk(0x0316F000, "scene, skin, time and style"), ChunkGameVersion(GameVersion.MP4)]
    public class Chunk0316F000 : Chunk<CGameCoverFlowDesc>, IVersionable
    {
        /// <summary>
        /// New chunks are written at version 5, which emits only the four common values and the
        /// style reference.
        /// </summary>
        public int Version { get; set; } = 5;

        /// <summary>
        /// U01 to U14 hold data that only versions 0 to 3 carry. The node does not model these
        /// values, so they live on the chunk and are written back only when its Version selects
        /// their block.
        /// </summary>
        public float U01;
        public LegacyMood U02;
        public LegacyMood U03;
        public float U04;
        public float U05;
        public LegacyMood U06;
        public float U07;
        public float U08;
        public float U09;
        public float U10;
        public float U11;
        public float U12;
        public float U13;
        public float U14;

        public override uint Id => 0x0316F000;

        public override GameVersion GameVersion => GameVersion.MP4;

        /// <summary>
        /// Version must be copied along with the U-fields, since it decides which of them a later
        /// write emits.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var target = (Chunk0316F000)clone;
            target.Version = context.Clone(Version);
            target.U01 = context.Clone(U01);
            target.U02 = context.Clone(U02);
            target.U03 = context.Clone(U03);
            target.U04 = context.Clone(U04);
            target.U05 = context.Clone(U05);
            target.U06 = context.Clone(U06);
            target.U07 = context.Clone(U07);
            target.U08 = context.Clone(U08);
            target.U09 = context.Clone(U09);
            target.U10 = context.Clone(U10);
            target.U11 = context.Clone(U11);
            target.U12 = context.Clone(U12);
            target.U13 = context.Clone(U13);
            target.U14 = context.Clone(U14);
        }

        /// <summary>
        /// Called both for reading and for writing. Every step mirrors the other direction, so any
        /// change to the order or conditions changes the file layout both ways.
        /// </summary>
        public override void ReadWrite(CGameCoverFlowDesc n, GbxReaderWriter rw)
        {
            // Reads Version from the stream or writes the current one. It must come first, because
            // every branch below tests it.
            rw.VersionInt32(this);
            // Throws before any node field is read, so a chunk version above 5 leaves the node
            // unchanged.
            if (Version > 5) throw new ChunkVersionNotSupportedException(Version);

            // These four values appear in every accepted version and always in this order: two
            // node references, a string, then a float.
            rw.NodeRef(ref n.sceneFidRef);
            rw.NodeRef(ref n.gameSkinRef);
            rw.String(ref n.gameSkinFolder);
            rw.Single(ref n.timeRemapped);

            // The checks use equality, not ranges, so each of versions 0 to 3 carries only its own
            // block. For example, version 2 reads the common four values, then a LegacyMood into
            // U03 and two floats into U04 and U05, and nothing else.
            if (Version == 0)
            {
                rw.Single(ref U01!);
            }

            // The version is passed to LegacyMood, but its ReadWrite does not use it and always
            // moves 21 floats.
            if (Version == 1)
            {
                rw.ReadableWritable(ref U02!, Version);
            }

            if (Version == 2)
            {
                rw.ReadableWritable(ref U03!, Version);
                rw.Single(ref U04!);
                rw.Single(ref U05!);
            }

            // Version 3 reads a mood into U06 followed by eight floats, U07 to U14, the largest of
            // the legacy blocks.
            if (Version == 3)
            {
                rw.ReadableWritable(ref U06!, Version);
                rw.Single(ref U07!);
                rw.Single(ref U08!);
                rw.Single(ref U09!);
                rw.Single(ref U10!);
                rw.Single(ref U11!);
                rw.Single(ref U12!);
                rw.Single(ref U13!);
                rw.Single(ref U14!);
            }

            // This throw comes after the four common values have already been read into the node,
            // so those node fields are updated even though the chunk fails.
            if (Version == 4)
            {
                throw new NotSupportedException("Unsupported inline cover flow mood");
            }

            // With the check at the top refusing anything above 5, only version 5 itself reaches
            // this branch.
            if (Version >= 5)
            {
                rw.NodeRef(ref n.styleRef);
            }
        }
    }

    /// <summary>
    /// Older form of the group data, default version 3. Its groups stay on the chunk in U01 as
    /// LegacyLinearGroup records instead of going to the node. From version 3 it also supplies the
    /// two speeds that the newer speeds chunk writes as well.
    /// </summary>
    [Chunk(0x0316F001, "legacy linear groups")]
    public class Chunk0316F001 : Chunk<CGameCoverFlowDesc>, IVersionable
    {
        /// <summary>
        /// New chunks are written at version 3, so both the per-element index and the two speeds
        /// are included.
        /// </summary>
        public int Version { get; set; } = 3;

        /// <summary>
        /// The legacy record differs from LinearGroup in both field order and contents, so neither
        /// array can be read with the other's element type.
        /// </summary>
        public LegacyLinearGroup[]? U01;

        public override uint Id => 0x0316F001;

        /// <summary>
        /// Clones Version and U01 only; the two speeds live on the node and are copied with it.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var target = (Chunk0316F001)clone;
            target.Version = context.Clone(Version);
            target.U01 = context.CloneArray(U01);
        }

        /// <summary>
        /// No version is refused here; every version at 3 or above takes the speed branch.
        /// </summary>
        public override void ReadWrite(CGameCoverFlowDesc n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);

            // The chunk version is handed to each element as v, so LegacyLinearGroup reads its
            // Index only when the chunk is at version 2 or higher.
            rw.ArrayReadableWritable(ref U01, 3, Version);

            // These two floats go straight into the node fields the speeds chunk also writes;
            // whichever of the two chunks runs later sets the final value.
            if (Version >= 3)
            {
                rw.Single(ref n.speedChangeGroup);
                rw.Single(ref n.speedZ);
            }
        }
    }

    /// <summary>
    /// Current form of the group data, default version 4. All of its values go to the node: the two
    /// speeds, the transition angles from version 3, then the LinearGroup array. Versions above 4
    /// are refused.
    /// </summary>
    [Chunk(0x0316F002, "speeds, transitions and linear groups"), ChunkGameVersion(GameVersion.MP4)]
    public class Chunk0316F002 : Chunk<CGameCoverFlowDesc>, IVersionable
    {
        /// <summary>
        /// At the default version 4 the transition angles are present and every group includes its
        /// focus speed.
        /// </summary>
        public int Version { get; set; } = 4;

        public override uint Id => 0x0316F002;

        public override GameVersion GameVersion => GameVersion.MP4;

        /// <summary>
        /// Only Version is cloned because this chunk keeps no data of its own; its values live on
        /// the node and are copied by the node's DeepCloneFields.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk0316F002)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CGameCoverFlowDesc n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            if (Version > 4) throw new ChunkVersionNotSupportedException(Version);

            // Always the first two values after the version. Reading them replaces whatever the
            // legacy chunk stored in these fields if that chunk ran first.
            rw.Single(ref n.speedChangeGroup);
            rw.Single(ref n.speedZ);

            // For versions 0 to 2 the two angles are skipped and keep their previous values, which
            // are zero on a new node.
            if (Version >= 3)
            {
                rw.Single(ref n.transitionRotateAngleDegPrev);
                rw.Single(ref n.transitionRotateAngleDegNext);
            }

            // The array comes last, and the chunk version becomes each element's v. At version 4
            // every LinearGroup includes its focus speed; at version 1 none does.
            rw.ArrayReadableWritable(ref n.linearGroups!, version: Version);
        }
    }

    /// <summary>
    /// Holds the group sound sets, default version 1. Versions above 1 are refused, and the chunk
    /// itself keeps nothing but its version.
    /// </summary>
    [Chunk(0x0316F003, "linear group sounds"), ChunkGameVersion(GameVersion.MP4)]
    public class Chunk0316F003 : Chunk<CGameCoverFlowDesc>, IVersionable
    {
        /// <summary>
        /// Only versions 0 and 1 are accepted; both produce the same layout, since LinearSoundSet
        /// does not use the version it receives.
        /// </summary>
        public int Version { get; set; } = 1;

        public override uint Id => 0x0316F003;

        public override GameVersion GameVersion => GameVersion.MP4;

        /// <summary>
        /// As with the speeds chunk, only Version is cloned; the sound array is on the node.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk0316F003)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CGameCoverFlowDesc n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);

            // The version is handed to every LinearSoundSet, which always reads or writes twelve
            // references regardless.
            rw.ArrayReadableWritable(ref n.linearSounds!, version: Version);
        }
    }

    /// <summary>
    /// Cameras and placement transforms, default version 4. Versions 0 and 1 read a node list that
    /// stays on the chunk; from version 2 it reads Camera records onto the node. Two transforms
    /// follow in every version, a third from version 3 and a fourth from version 4.
    /// </summary>
    [Chunk(0x0316F004, "cameras and group locations"), ChunkGameVersion(GameVersion.MP4)]
    public class Chunk0316F004 : Chunk<CGameCoverFlowDesc>, IVersionable
    {
        /// <summary>
        /// At the default version 4 a write emits the camera array and all four transforms, and
        /// never the legacy node list.
        /// </summary>
        public int Version { get; set; } = 4;

        /// <summary>
        /// Filled only for versions 0 and 1; at version 2 or higher this list is neither read nor
        /// written.
        /// </summary>
        public NodeRefList<CMwNod>? U01;

        public override uint Id => 0x0316F004;

        public override GameVersion GameVersion => GameVersion.MP4;

        /// <summary>
        /// Gives access to the holders inside U01 rather than to resolved nodes.
        /// </summary>
        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// After the base references, yields one entry per U01 item; when U01 is null, only the
        /// base entries come out.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    // Names use the zero-based position, so the third item is reported as U01[2].
                    yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
                }
            }
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var target = (Chunk0316F004)clone;
            target.Version = context.Clone(Version);
            // U01 goes through Clone rather than CloneArray because it is a NodeRefList, not an
            // array.
            target.U01 = context.Clone(U01);
        }

        /// <summary>
        /// Versions 0–1 and versions 2 and up are exclusive, so a given chunk has either the legacy
        /// list or the camera array, never both.
        /// </summary>
        public override void ReadWrite(CGameCoverFlowDesc n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            if (Version > 4) throw new ChunkVersionNotSupportedException(Version);

            if (Version <= 1)
            {
                // This method works through its return value rather than a ref parameter, so the
                // result has to be assigned back to U01 for a read to keep the list.
                U01 = rw.ListNodeRef_deprec(U01);
            }

            if (Version >= 2)
            {
                // The chunk version becomes each Camera's v, though Camera's ReadWrite does not
                // use it.
                rw.ArrayReadableWritable(ref n.cameras!, version: Version);
            }

            // Read at every version, always after the list or cameras and always main before list.
            // For example, version 3 reads cameras, main, list and boxes, then stops before the
            // manialink transform.
            rw.Iso4(ref n.stationsGroup_MainRelLoc);
            rw.Iso4(ref n.stationsGroup_ListRelLoc);

            // For versions 0 to 2 this transform keeps its previous value, the Iso4 default on a
            // new node.
            if (Version >= 3)
            {
                rw.Iso4(ref n.boxesGroup_RelLoc);
            }

            // Only the default version 4 reaches this last transform.
            if (Version >= 4)
            {
                rw.Iso4(ref n.stationsGroup_HomeManialinkRelLoc);
            }
        }

        /// <summary>
        /// The chunk's own counterpart of the node's reference view, covering only the legacy list.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk0316F004 owner;

            internal NodeRefView(Chunk0316F004 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Null when U01 is null; otherwise the list's References collection, exposed as
            /// read-only.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }
    }

    /// <summary>
    /// A record of 21 floats, used only by versions 1, 2 and 3 of the first chunk. Read, Write and
    /// ReadWrite share one field order, so that order is the whole binary layout: 84 bytes per
    /// record.
    /// </summary>
    public class LegacyMood : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        /// <summary>
        /// Each field is written as a four-byte float, in declaration order, u01 first.
        /// </summary>
        private float u01;
        private float u02;
        private float u03;
        private float u04;
        private float u05;
        private float u06;
        private float u07;
        private float u08;
        private float u09;
        private float u10;
        private float u11;
        private float u12;
        private float u13;
        private float u14;
        private float u15;
        private float u16;
        private float u17;
        private float u18;
        private float u19;
        private float u20;
        private float u21;

        public float U01
        {
            get => u01;
            set => u01 = value;
        }

        public float U02
        {
            get => u02;
            set => u02 = value;
        }

        public float U03
        {
            get => u03;
            set => u03 = value;
        }

        public float U04
        {
            get => u04;
            set => u04 = value;
        }

        public float U05
        {
            get => u05;
            set => u05 = value;
        }

        public float U06
        {
            get => u06;
            set => u06 = value;
        }

        public float U07
        {
            get => u07;
            set => u07 = value;
        }

        public float U08
        {
            get => u08;
            set => u08 = value;
        }

        public float U09
        {
            get => u09;
            set => u09 = value;
        }

        public float U10
        {
            get => u10;
            set => u10 = value;
        }

        public float U11
        {
            get => u11;
            set => u11 = value;
        }

        public float U12
        {
            get => u12;
            set => u12 = value;
        }

        public float U13
        {
            get => u13;
            set => u13 = value;
        }

        public float U14
        {
            get => u14;
            set => u14 = value;
        }

        public float U15
        {
            get => u15;
            set => u15 = value;
        }

        public float U16
        {
            get => u16;
            set => u16 = value;
        }

        public float U17
        {
            get => u17;
            set => u17 = value;
        }

        public float U18
        {
            get => u18;
            set => u18 = value;
        }

        public float U19
        {
            get => u19;
            set => u19 = value;
        }

        public float U20
        {
            get => u20;
            set => u20 = value;
        }

        public float U21
        {
            get => u21;
            set => u21 = value;
        }

        /// <summary>
        /// The clone is created and registered first, then its fields are filled through the
        /// virtual hook below.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            // MemberwiseClone gives a shallow copy; DeepCloneArchiveFields then reassigns each
            // field through the context.
            var clone = (LegacyMood)MemberwiseClone();
            // Registering before the fields are copied lets the context already map this object to
            // its clone while that copy runs.
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        /// <summary>
        /// Internal and virtual, so a derived record can extend the copy. The cast throws
        /// InvalidCastException if handed another type.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var target = (LegacyMood)clone;
            target.u01 = context.Clone(u01);
            target.u02 = context.Clone(u02);
            target.u03 = context.Clone(u03);
            target.u04 = context.Clone(u04);
            target.u05 = context.Clone(u05);
            target.u06 = context.Clone(u06);
            target.u07 = context.Clone(u07);
            target.u08 = context.Clone(u08);
            target.u09 = context.Clone(u09);
            target.u10 = context.Clone(u10);
            target.u11 = context.Clone(u11);
            target.u12 = context.Clone(u12);
            target.u13 = context.Clone(u13);
            target.u14 = context.Clone(u14);
            target.u15 = context.Clone(u15);
            target.u16 = context.Clone(u16);
            target.u17 = context.Clone(u17);
            target.u18 = context.Clone(u18);
            target.u19 = context.Clone(u19);
            target.u20 = context.Clone(u20);
            target.u21 = context.Clone(u21);
        }

        /// <summary>
        /// v fits the IReadableWritable signature but has no effect here; all 21 floats move in
        /// order every time.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.Single(ref u01);
            rw.Single(ref u02);
            rw.Single(ref u03);
            rw.Single(ref u04);
            rw.Single(ref u05);
            rw.Single(ref u06);
            rw.Single(ref u07);
            rw.Single(ref u08);
            rw.Single(ref u09);
            rw.Single(ref u10);
            rw.Single(ref u11);
            rw.Single(ref u12);
            rw.Single(ref u13);
            rw.Single(ref u14);
            rw.Single(ref u15);
            rw.Single(ref u16);
            rw.Single(ref u17);
            rw.Single(ref u18);
            rw.Single(ref u19);
            rw.Single(ref u20);
            rw.Single(ref u21);
        }

        /// <summary>
        /// Wraps the reader and delegates to ReadWrite, so reading and writing cannot drift apart
        /// in layout; the wrapper is disposed when the method returns.
        /// </summary>
        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        /// <summary>
        /// The writer side uses the same wrapping, so it emits exactly the fields that Read
        /// consumes.
        /// </summary>
        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }
    }

    /// <summary>
    /// Group record kept by the legacy chunk. It starts with an optional index, then twelve floats
    /// and three integers, in an order that differs from LinearGroup.
    /// </summary>
    public class LegacyLinearGroup : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        /// <summary>
        /// Read or written only when v is 2 or higher; for lower versions it stays at its current
        /// value, zero on a new record.
        /// </summary>
        private int index;
        private float linearSpeedMove;
        private float linearStepX;
        private float linearStepY;
        private float linearStepZ0;
        private float linearStepZ1;
        private float linearAngleMax0;
        private float linearAngleMax1;
        private float linearOffsetX;
        private float linearOffsetY;
        private float linearOffsetZ;
        private float linearBumpY;
        private float linearZoomDistance;
        private int linearTransitionDuration0;
        private int linearTransitionDuration1;
        private int linearTransitionDuration2;

        public int Index
        {
            get => index;
            set => index = value;
        }

        public float LinearSpeedMove
        {
            get => linearSpeedMove;
            set => linearSpeedMove = value;
        }

        public float LinearStepX
        {
            get => linearStepX;
            set => linearStepX = value;
        }

        public float LinearStepY
        {
            get => linearStepY;
            set => linearStepY = value;
        }

        public float LinearStepZ0
        {
            get => linearStepZ0;
            set => linearStepZ0 = value;
        }

        public float LinearStepZ1
        {
            get => linearStepZ1;
            set => linearStepZ1 = value;
        }

        public float LinearAngleMax0
        {
            get => linearAngleMax0;
            set => linearAngleMax0 = value;
        }

        public float LinearAngleMax1
        {
            get => linearAngleMax1;
            set => linearAngleMax1 = value;
        }

        public float LinearOffsetX
        {
            get => linearOffsetX;
            set => linearOffsetX = value;
        }

        public float LinearOffsetY
        {
            get => linearOffsetY;
            set => linearOffsetY = value;
        }

        public float LinearOffsetZ
        {
            get => linearOffsetZ;
            set => linearOffsetZ = value;
        }

        public float LinearBumpY
        {
            get => linearBumpY;
            set => linearBumpY = value;
        }

        public float LinearZoomDistance
        {
            get => linearZoomDistance;
            set => linearZoomDistance = value;
        }

        public int LinearTransitionDuration0
        {
            get => linearTransitionDuration0;
            set => linearTransitionDuration0 = value;
        }

        public int LinearTransitionDuration1
        {
            get => linearTransitionDuration1;
            set => linearTransitionDuration1 = value;
        }

        public int LinearTransitionDuration2
        {
            get => linearTransitionDuration2;
            set => linearTransitionDuration2 = value;
        }

        /// <summary>
        /// Same sequence as the other records: shallow copy, register with the context, then copy
        /// each field.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (LegacyLinearGroup)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object passed in is not a LegacyLinearGroup.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var target = (LegacyLinearGroup)clone;
            target.index = context.Clone(index);
            target.linearSpeedMove = context.Clone(linearSpeedMove);
            target.linearStepX = context.Clone(linearStepX);
            target.linearStepY = context.Clone(linearStepY);
            target.linearStepZ0 = context.Clone(linearStepZ0);
            target.linearStepZ1 = context.Clone(linearStepZ1);
            target.linearAngleMax0 = context.Clone(linearAngleMax0);
            target.linearAngleMax1 = context.Clone(linearAngleMax1);
            target.linearOffsetX = context.Clone(linearOffsetX);
            target.linearOffsetY = context.Clone(linearOffsetY);
            target.linearOffsetZ = context.Clone(linearOffsetZ);
            target.linearBumpY = context.Clone(linearBumpY);
            target.linearZoomDistance = context.Clone(linearZoomDistance);
            target.linearTransitionDuration0 = context.Clone(linearTransitionDuration0);
            target.linearTransitionDuration1 = context.Clone(linearTransitionDuration1);
            target.linearTransitionDuration2 = context.Clone(linearTransitionDuration2);
        }

        /// <summary>
        /// Field order is the binary layout, so a moved line shifts every later value in both
        /// directions.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            // With v = 3, the legacy chunk's default, each record is 16 four-byte values, 64
            // bytes; with v = 1 the index is skipped and the record is 60 bytes.
            if (v >= 2)
            {
                rw.Int32(ref index);
            }

            // Here the move speed comes first, while LinearGroup starts with the offsets.
            rw.Single(ref linearSpeedMove);
            rw.Single(ref linearStepX);
            rw.Single(ref linearStepY);
            rw.Single(ref linearStepZ0);
            rw.Single(ref linearStepZ1);
            rw.Single(ref linearAngleMax0);
            rw.Single(ref linearAngleMax1);
            rw.Single(ref linearOffsetX);
            rw.Single(ref linearOffsetY);
            rw.Single(ref linearOffsetZ);
            rw.Single(ref linearBumpY);
            rw.Single(ref linearZoomDistance);
            // The three transition durations are integers, not floats, and they close the record.
            rw.Int32(ref linearTransitionDuration0);
            rw.Int32(ref linearTransitionDuration1);
            rw.Int32(ref linearTransitionDuration2);
        }

        /// <summary>
        /// Funnels into ReadWrite with the given version, so the index rule above applies to direct
        /// reads too.
        /// </summary>
        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }
    }

    /// <summary>
    /// Group record used by the current speeds chunk: ten floats, a flag, an optional focus speed,
    /// two more floats and three integers.
    /// </summary>
    public class LinearGroup : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        private float linearOffsetX;
        private float linearOffsetY;
        private float linearOffsetZ;
        private float linearStepX;
        private float linearStepY;
        private float linearStepZ0;
        private float linearStepZ1;
        private float linearAngleMax0;
        private float linearAngleMax1;
        private float linearSpeedMove;
        /// <summary>
        /// Handled with rw.Boolean between the move speed and the focus speed, so its width in the
        /// stream is whatever that method uses.
        /// </summary>
        private bool u01;
        /// <summary>
        /// Present only when v is 2 or higher; for version 0 or 1 data it stays at its default.
        /// </summary>
        private float linearSpeedFocus;
        private float linearZoomDistance;
        private float linearBumpY;
        private int linearTransitionDuration0;
        private int linearTransitionDuration1;
        private int linearTransitionDuration2;

        public float LinearOffsetX
        {
            get => linearOffsetX;
            set => linearOffsetX = value;
        }

        public float LinearOffsetY
        {
            get => linearOffsetY;
            set => linearOffsetY = value;
        }

        public float LinearOffsetZ
        {
            get => linearOffsetZ;
            set => linearOffsetZ = value;
        }

        public float LinearStepX
        {
            get => linearStepX;
            set => linearStepX = value;
        }

        public float LinearStepY
        {
            get => linearStepY;
            set => linearStepY = value;
        }

        public float LinearStepZ0
        {
            get => linearStepZ0;
            set => linearStepZ0 = value;
        }

        public float LinearStepZ1
        {
            get => linearStepZ1;
            set => linearStepZ1 = value;
        }

        public float LinearAngleMax0
        {
            get => linearAngleMax0;
            set => linearAngleMax0 = value;
        }

        public float LinearAngleMax1
        {
            get => linearAngleMax1;
            set => linearAngleMax1 = value;
        }

        public float LinearSpeedMove
        {
            get => linearSpeedMove;
            set => linearSpeedMove = value;
        }

        public bool U01
        {
            get => u01;
            set => u01 = value;
        }

        public float LinearSpeedFocus
        {
            get => linearSpeedFocus;
            set => linearSpeedFocus = value;
        }

        public float LinearZoomDistance
        {
            get => linearZoomDistance;
            set => linearZoomDistance = value;
        }

        public float LinearBumpY
        {
            get => linearBumpY;
            set => linearBumpY = value;
        }

        public int LinearTransitionDuration0
        {
            get => linearTransitionDuration0;
            set => linearTransitionDuration0 = value;
        }

        public int LinearTransitionDuration1
        {
            get => linearTransitionDuration1;
            set => linearTransitionDuration1 = value;
        }

        public int LinearTransitionDuration2
        {
            get => linearTransitionDuration2;
            set => linearTransitionDuration2 = value;
        }

        /// <summary>
        /// Same sequence as the other records: shallow copy, register with the context, then copy
        /// each field.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (LinearGroup)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var target = (LinearGroup)clone;
            target.linearOffsetX = context.Clone(linearOffsetX);
            target.linearOffsetY = context.Clone(linearOffsetY);
            target.linearOffsetZ = context.Clone(linearOffsetZ);
            target.linearStepX = context.Clone(linearStepX);
            target.linearStepY = context.Clone(linearStepY);
            target.linearStepZ0 = context.Clone(linearStepZ0);
            target.linearStepZ1 = context.Clone(linearStepZ1);
            target.linearAngleMax0 = context.Clone(linearAngleMax0);
            target.linearAngleMax1 = context.Clone(linearAngleMax1);
            target.linearSpeedMove = context.Clone(linearSpeedMove);
            target.u01 = context.Clone(u01);
            target.linearSpeedFocus = context.Clone(linearSpeedFocus);
            target.linearZoomDistance = context.Clone(linearZoomDistance);
            target.linearBumpY = context.Clone(linearBumpY);
            target.linearTransitionDuration0 = context.Clone(linearTransitionDuration0);
            target.linearTransitionDuration1 = context.Clone(linearTransitionDuration1);
            target.linearTransitionDuration2 = context.Clone(linearTransitionDuration2);
        }

        /// <summary>
        /// Field order is the binary layout for both directions, and the offsets lead, unlike the
        /// legacy record.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.Single(ref linearOffsetX);
            rw.Single(ref linearOffsetY);
            rw.Single(ref linearOffsetZ);
            rw.Single(ref linearStepX);
            rw.Single(ref linearStepY);
            rw.Single(ref linearStepZ0);
            rw.Single(ref linearStepZ1);
            rw.Single(ref linearAngleMax0);
            rw.Single(ref linearAngleMax1);
            rw.Single(ref linearSpeedMove);
            // Every version reads this flag, and it always comes right after the move speed.
            rw.Boolean(ref u01);

            // The speeds chunk at its default version 4 includes the focus speed in every element;
            // at version 1 each element goes straight from the flag to the zoom distance.
            if (v >= 2)
            {
                rw.Single(ref linearSpeedFocus);
            }

            // These two floats and three integers end the record at every version.
            rw.Single(ref linearZoomDistance);
            rw.Single(ref linearBumpY);
            rw.Int32(ref linearTransitionDuration0);
            rw.Int32(ref linearTransitionDuration1);
            rw.Int32(ref linearTransitionDuration2);
        }

        /// <summary>
        /// Funnels into ReadWrite with the given version, so the focus-speed rule above also holds
        /// for direct reads.
        /// </summary>
        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }
    }

    /// <summary>
    /// Twelve sound references for one group, read in a fixed order by the sounds chunk.
    /// </summary>
    public class LinearSoundSet : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        /// <summary>
        /// Each slot is a nullable holder; the matching property resolves it on get and replaces it
        /// through SetEmbedded on set.
        /// </summary>
        private NodeRef<CPlugSound>? linearSound_FocusGainedRef;
        private NodeRef<CPlugSound>? linearSound_FocusLoopRef;
        private NodeRef<CPlugSound>? linearSound_FocusLostRef;
        private NodeRef<CPlugSound>? linearSound_SelectRef;
        private NodeRef<CPlugSound>? linearSound_EditRef;
        private NodeRef<CPlugSound>? linearSound_ClearRef;
        private NodeRef<CPlugSound>? linearSound_GroupEnterRef;
        private NodeRef<CPlugSound>? linearSound_GroupLoopRef;
        private NodeRef<CPlugSound>? linearSound_GroupLeaveRef;
        private NodeRef<CPlugSound>? linearSound_TransitionBumpRef;
        private NodeRef<CPlugSound>? linearSound_TransitionZoomInRef;
        private NodeRef<CPlugSound>? linearSound_TransitionZoomOutRef;

        /// <summary>
        /// The getter returns null when the holder is null, so an unread slot reads as no sound.
        /// </summary>
        public CPlugSound? LinearSound_FocusGained
        {
            get => linearSound_FocusGainedRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_FocusGainedRef, value);
        }

        public CPlugSound? LinearSound_FocusLoop
        {
            get => linearSound_FocusLoopRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_FocusLoopRef, value);
        }

        public CPlugSound? LinearSound_FocusLost
        {
            get => linearSound_FocusLostRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_FocusLostRef, value);
        }

        public CPlugSound? LinearSound_Select
        {
            get => linearSound_SelectRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_SelectRef, value);
        }

        public CPlugSound? LinearSound_Edit
        {
            get => linearSound_EditRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_EditRef, value);
        }

        public CPlugSound? LinearSound_Clear
        {
            get => linearSound_ClearRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_ClearRef, value);
        }

        public CPlugSound? LinearSound_GroupEnter
        {
            get => linearSound_GroupEnterRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_GroupEnterRef, value);
        }

        public CPlugSound? LinearSound_GroupLoop
        {
            get => linearSound_GroupLoopRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_GroupLoopRef, value);
        }

        public CPlugSound? LinearSound_GroupLeave
        {
            get => linearSound_GroupLeaveRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_GroupLeaveRef, value);
        }

        public CPlugSound? LinearSound_TransitionBump
        {
            get => linearSound_TransitionBumpRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_TransitionBumpRef, value);
        }

        public CPlugSound? LinearSound_TransitionZoomIn
        {
            get => linearSound_TransitionZoomInRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_TransitionZoomInRef, value);
        }

        public CPlugSound? LinearSound_TransitionZoomOut
        {
            get => linearSound_TransitionZoomOutRef?.Resolve();
            set => NodeRef.SetEmbedded(ref linearSound_TransitionZoomOutRef, value);
        }

        /// <summary>
        /// Each access builds a new view holding only this set, so it always sees the current
        /// holders.
        /// </summary>
        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Virtual, and always yields twelve entries in the same order ReadWrite uses, each with a
        /// non-null holder from GetOrCreate.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            yield return new KeyValuePair<string, NodeRef>("LinearSound_FocusGained", NodeRef.GetOrCreate(ref linearSound_FocusGainedRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_FocusLoop", NodeRef.GetOrCreate(ref linearSound_FocusLoopRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_FocusLost", NodeRef.GetOrCreate(ref linearSound_FocusLostRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_Select", NodeRef.GetOrCreate(ref linearSound_SelectRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_Edit", NodeRef.GetOrCreate(ref linearSound_EditRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_Clear", NodeRef.GetOrCreate(ref linearSound_ClearRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_GroupEnter", NodeRef.GetOrCreate(ref linearSound_GroupEnterRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_GroupLoop", NodeRef.GetOrCreate(ref linearSound_GroupLoopRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_GroupLeave", NodeRef.GetOrCreate(ref linearSound_GroupLeaveRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_TransitionBump", NodeRef.GetOrCreate(ref linearSound_TransitionBumpRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_TransitionZoomIn", NodeRef.GetOrCreate(ref linearSound_TransitionZoomInRef));
            yield return new KeyValuePair<string, NodeRef>("LinearSound_TransitionZoomOut", NodeRef.GetOrCreate(ref linearSound_TransitionZoomOutRef));
        }

        /// <summary>
        /// Same sequence as the other records: shallow copy, register with the context, then copy
        /// each field.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (LinearSoundSet)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        /// <summary>
        /// After MemberwiseClone the clone shares the source's holders; these assignments replace
        /// each one with whatever the context returns for it.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var target = (LinearSoundSet)clone;
            target.linearSound_FocusGainedRef = context.Clone(linearSound_FocusGainedRef);
            target.linearSound_FocusLoopRef = context.Clone(linearSound_FocusLoopRef);
            target.linearSound_FocusLostRef = context.Clone(linearSound_FocusLostRef);
            target.linearSound_SelectRef = context.Clone(linearSound_SelectRef);
            target.linearSound_EditRef = context.Clone(linearSound_EditRef);
            target.linearSound_ClearRef = context.Clone(linearSound_ClearRef);
            target.linearSound_GroupEnterRef = context.Clone(linearSound_GroupEnterRef);
            target.linearSound_GroupLoopRef = context.Clone(linearSound_GroupLoopRef);
            target.linearSound_GroupLeaveRef = context.Clone(linearSound_GroupLeaveRef);
            target.linearSound_TransitionBumpRef = context.Clone(linearSound_TransitionBumpRef);
            target.linearSound_TransitionZoomInRef = context.Clone(linearSound_TransitionZoomInRef);
            target.linearSound_TransitionZoomOutRef = context.Clone(linearSound_TransitionZoomOutRef);
        }

        /// <summary>
        /// Twelve node references in this fixed order; v is not used, so every version has the same
        /// layout.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.NodeRef(ref linearSound_FocusGainedRef);
            rw.NodeRef(ref linearSound_FocusLoopRef);
            rw.NodeRef(ref linearSound_FocusLostRef);
            rw.NodeRef(ref linearSound_SelectRef);
            rw.NodeRef(ref linearSound_EditRef);
            rw.NodeRef(ref linearSound_ClearRef);
            rw.NodeRef(ref linearSound_GroupEnterRef);
            rw.NodeRef(ref linearSound_GroupLoopRef);
            rw.NodeRef(ref linearSound_GroupLeaveRef);
            rw.NodeRef(ref linearSound_TransitionBumpRef);
            rw.NodeRef(ref linearSound_TransitionZoomInRef);
            rw.NodeRef(ref linearSound_TransitionZoomOutRef);
        }

        /// <summary>
        /// Funnels into ReadWrite so the reading order matches the writing order exactly.
        /// </summary>
        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        /// <summary>
        /// Hands out the twelve raw holders for callers that need references rather than resolved
        /// sounds.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly LinearSoundSet owner;

            internal NodeRefView(LinearSoundSet owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Each accessor takes the owner's field by ref, as EnumerateReferences does.
            /// </summary>
            public NodeRef<CPlugSound> LinearSound_FocusGained => NodeRef.GetOrCreate(ref owner.linearSound_FocusGainedRef);
            public NodeRef<CPlugSound> LinearSound_FocusLoop => NodeRef.GetOrCreate(ref owner.linearSound_FocusLoopRef);
            public NodeRef<CPlugSound> LinearSound_FocusLost => NodeRef.GetOrCreate(ref owner.linearSound_FocusLostRef);
            public NodeRef<CPlugSound> LinearSound_Select => NodeRef.GetOrCreate(ref owner.linearSound_SelectRef);
            public NodeRef<CPlugSound> LinearSound_Edit => NodeRef.GetOrCreate(ref owner.linearSound_EditRef);
            public NodeRef<CPlugSound> LinearSound_Clear => NodeRef.GetOrCreate(ref owner.linearSound_ClearRef);
            public NodeRef<CPlugSound> LinearSound_GroupEnter => NodeRef.GetOrCreate(ref owner.linearSound_GroupEnterRef);
            public NodeRef<CPlugSound> LinearSound_GroupLoop => NodeRef.GetOrCreate(ref owner.linearSound_GroupLoopRef);
            public NodeRef<CPlugSound> LinearSound_GroupLeave => NodeRef.GetOrCreate(ref owner.linearSound_GroupLeaveRef);
            public NodeRef<CPlugSound> LinearSound_TransitionBump => NodeRef.GetOrCreate(ref owner.linearSound_TransitionBumpRef);
            public NodeRef<CPlugSound> LinearSound_TransitionZoomIn => NodeRef.GetOrCreate(ref owner.linearSound_TransitionZoomInRef);
            public NodeRef<CPlugSound> LinearSound_TransitionZoomOut => NodeRef.GetOrCreate(ref owner.linearSound_TransitionZoomOutRef);
        }
    }

    /// <summary>
    /// A camera record of two bytes followed by 22 floats, 90 bytes in all, read only by the
    /// cameras chunk from version 2.
    /// </summary>
    public class Camera : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        /// <summary>
        /// The two leading fields are single bytes; every later field is a four-byte float.
        /// </summary>
        private byte u01;
        private byte u02;
        private float u03;
        private float u04;
        private float u05;
        private float u06;
        private float u07;
        private float u08;
        private float u09;
        private float u10;
        private float u11;
        private float u12;
        private float u13;
        private float u14;
        private float u15;
        private float u16;
        private float u17;
        private float u18;
        private float u19;
        private float u20;
        private float u21;
        private float u22;
        private float u23;
        private float u24;

        public byte U01
        {
            get => u01;
            set => u01 = value;
        }

        public byte U02
        {
            get => u02;
            set => u02 = value;
        }

        public float U03
        {
            get => u03;
            set => u03 = value;
        }

        public float U04
        {
            get => u04;
            set => u04 = value;
        }

        public float U05
        {
            get => u05;
            set => u05 = value;
        }

        public float U06
        {
            get => u06;
            set => u06 = value;
        }

        public float U07
        {
            get => u07;
            set => u07 = value;
        }

        public float U08
        {
            get => u08;
            set => u08 = value;
        }

        public float U09
        {
            get => u09;
            set => u09 = value;
        }

        public float U10
        {
            get => u10;
            set => u10 = value;
        }

        public float U11
        {
            get => u11;
            set => u11 = value;
        }

        public float U12
        {
            get => u12;
            set => u12 = value;
        }

        public float U13
        {
            get => u13;
            set => u13 = value;
        }

        public float U14
        {
            get => u14;
            set => u14 = value;
        }

        public float U15
        {
            get => u15;
            set => u15 = value;
        }

        public float U16
        {
            get => u16;
            set => u16 = value;
        }

        public float U17
        {
            get => u17;
            set => u17 = value;
        }

        public float U18
        {
            get => u18;
            set => u18 = value;
        }

        public float U19
        {
            get => u19;
            set => u19 = value;
        }

        public float U20
        {
            get => u20;
            set => u20 = value;
        }

        public float U21
        {
            get => u21;
            set => u21 = value;
        }

        public float U22
        {
            get => u22;
            set => u22 = value;
        }

        public float U23
        {
            get => u23;
            set => u23 = value;
        }

        public float U24
        {
            get => u24;
            set => u24 = value;
        }

        /// <summary>
        /// Same sequence as the other records: shallow copy, register with the context, then copy
        /// each field.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (Camera)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object passed in is not a Camera.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var target = (Camera)clone;
            target.u01 = context.Clone(u01);
            target.u02 = context.Clone(u02);
            target.u03 = context.Clone(u03);
            target.u04 = context.Clone(u04);
            target.u05 = context.Clone(u05);
            target.u06 = context.Clone(u06);
            target.u07 = context.Clone(u07);
            target.u08 = context.Clone(u08);
            target.u09 = context.Clone(u09);
            target.u10 = context.Clone(u10);
            target.u11 = context.Clone(u11);
            target.u12 = context.Clone(u12);
            target.u13 = context.Clone(u13);
            target.u14 = context.Clone(u14);
            target.u15 = context.Clone(u15);
            target.u16 = context.Clone(u16);
            target.u17 = context.Clone(u17);
            target.u18 = context.Clone(u18);
            target.u19 = context.Clone(u19);
            target.u20 = context.Clone(u20);
            target.u21 = context.Clone(u21);
            target.u22 = context.Clone(u22);
            target.u23 = context.Clone(u23);
            target.u24 = context.Clone(u24);
        }

        /// <summary>
        /// The two bytes come first, so within each record the floats start at offset 2; v is not
        /// used.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.Byte(ref u01);
            rw.Byte(ref u02);
            // The 22 floats follow in declaration order, u03 through u24, ending at offset 90.
            rw.Single(ref u03);
            rw.Single(ref u04);
            rw.Single(ref u05);
            rw.Single(ref u06);
            rw.Single(ref u07);
            rw.Single(ref u08);
            rw.Single(ref u09);
            rw.Single(ref u10);
            rw.Single(ref u11);
            rw.Single(ref u12);
            rw.Single(ref u13);
            rw.Single(ref u14);
            rw.Single(ref u15);
            rw.Single(ref u16);
            rw.Single(ref u17);
            rw.Single(ref u18);
            rw.Single(ref u19);
            rw.Single(ref u20);
            rw.Single(ref u21);
            rw.Single(ref u22);
            rw.Single(ref u23);
            rw.Single(ref u24);
        }

        /// <summary>
        /// Funnels into ReadWrite so direct reads use the same 90-byte layout as writes.
        /// </summary>
        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }
    }
}
