/*
 * Maps a node type with id 0x030D3000 onto its chunk classes so that GbxReaderWriter can load and
 * save it. NewChunk turns a chunk id from the stream into an instance of one of the nested chunk
 * classes. Each chunk's ReadWrite either fills fields on the owning node or keeps the values on
 * the chunk itself. The node's public properties wrap those fields and resolve node references on
 * every read, while EnumerateReferences and the NodeRefView structs expose the raw references by
 * name. DeepCloneFields on the node and on each chunk copies its own fields after the base class
 * has handled its part.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// The attribute carries the same id that Id returns, and NewChunk accepts the twenty chunk ids
/// from 0x030D3000 through 0x030D3013.
/// </summary>
[Class(0x030D3000)]
public class CGameCtnApp : CGameApp, IClass
{
    /// <summary>
    /// Backing reference for Resources. Chunk030D3000's ReadWrite fills it, and it stays null until
    /// that chunk runs or a setter or GetOrCreate receives it by ref.
    /// </summary>
    NodeRef<CGameResources>? resourcesRef;
    /// <summary>
    /// Chunk030D3006 reads this through ListNodeRef_deprec, and the BaseOfficialCampaigns property
    /// exposes it unchanged; null means the list was never read or set.
    /// </summary>
    NodeRefList<CGameCtnCampaign>? baseOfficialCampaigns;

    /// <summary>
    /// Returns the same list instance as the public property, so a change made through either one
    /// is seen by both.
    /// </summary>
    internal NodeRefList<CGameCtnCampaign>? GetBaseOfficialCampaignsInterfaceReferences() => baseOfficialCampaigns;
    /// <summary>
    /// Backing reference for Advertising; among the chunks here, only Chunk030D3007 reads and
    /// writes it.
    /// </summary>
    NodeRef<CMwNod>? advertisingRef;
    /// <summary>
    /// Chunk030D300E serializes this as a Boolean; it stays false until that chunk runs.
    /// </summary>
    bool menuBackground_MustLoopIntro;
    /// <summary>
    /// Chunk030D3010 fills this through ListNodeRef, while baseOfficialCampaigns uses
    /// ListNodeRef_deprec.
    /// </summary>
    NodeRefList<CMwNod>? additionalSkinsFids;

    /// <summary>
    /// Static, so the id is available without an instance; GetId returns it through the virtual
    /// path.
    /// </summary>
    [Hexadecimal]
    public static uint Id => 0x030D3000;

    /// <summary>
    /// Overrides the base lookup, so code holding a base-typed reference to this node still gets
    /// this class's id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// The getter resolves the stored reference on every call, and a null field gives null. The
    /// setter passes the field by ref to NodeRef.SetEmbedded, which can therefore replace the
    /// reference object.
    /// </summary>
    [AppliedWithChunk<Chunk030D3000>()]
    public CGameResources? Resources
    {
        get => resourcesRef?.Resolve();
        set => NodeRef.SetEmbedded(ref resourcesRef, value);
    }

    /// <summary>
    /// Unlike Resources, this property returns the reference list itself rather than resolved
    /// nodes, so a caller can reach each entry's NodeRef.
    /// </summary>
    [AppliedWithChunk<Chunk030D3006>()]
    public NodeRefList<CGameCtnCampaign>? BaseOfficialCampaigns
    {
        get => baseOfficialCampaigns;
        set => baseOfficialCampaigns = value;
    }

    /// <summary>
    /// Follows the same pattern as Resources: the getter resolves and the setter calls SetEmbedded.
    /// The attribute ties the property to Chunk030D3007, the chunk that serializes its field.
    /// </summary>
    [AppliedWithChunk<Chunk030D3007>()]
    public CMwNod? Advertising
    {
        get => advertisingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref advertisingRef, value);
    }

    /// <summary>
    /// A plain value with no reference wrapping; the attribute links it to Chunk030D300E.
    /// </summary>
    [AppliedWithChunk<Chunk030D300E>()]
    public bool MenuBackground_MustLoopIntro
    {
        get => menuBackground_MustLoopIntro;
        set => menuBackground_MustLoopIntro = value;
    }

    /// <summary>
    /// Exposes the list from Chunk030D3010 directly; assigning null makes EnumerateReferences skip
    /// it.
    /// </summary>
    [AppliedWithChunk<Chunk030D3010>()]
    public NodeRefList<CMwNod>? AdditionalSkinsFids
    {
        get => additionalSkinsFids;
        set => additionalSkinsFids = value;
    }

    /// <summary>
    /// Builds a new view struct on each access. The view keeps only the owner, so it always reads
    /// the node's current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Runs as an iterator, so nothing is produced until a caller enumerates it, and the base
    /// class's references come first. Single references are always yielded, even when their field
    /// is null, while a null list adds no entries. For a node with two campaigns and no skins, the
    /// keys after the base ones are Resources, BaseOfficialCampaigns[0], BaseOfficialCampaigns[1],
    /// Advertising.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
            yield return reference;

        // GetOrCreate receives the field by ref, so it can assign it. This keeps a Resources entry
        // in the output even when that chunk was never read.
        yield return new("Resources", NodeRef.GetOrCreate(ref resourcesRef));

        // A null list is skipped here. An empty list also yields nothing, because the loop runs
        // zero times.
        if (baseOfficialCampaigns is not null)
        {
            for (var i = 0; i < baseOfficialCampaigns.Count; i++)
            {
                // The index in the key matches the list position, so a key such as
                // BaseOfficialCampaigns[2] maps back to Get(2).
                yield return new($"BaseOfficialCampaigns[{i}]", baseOfficialCampaigns.Get(i));
            }
        }

        // Handled like Resources: always yielded, whether or not Chunk030D3007 was read.
        yield return new("Advertising", NodeRef.GetOrCreate(ref advertisingRef));

        if (additionalSkinsFids is not null)
        {
            for (var i = 0; i < additionalSkinsFids.Count; i++)
            {
                yield return new($"AdditionalSkinsFids[{i}]", additionalSkinsFids.Get(i));
            }
        }
    }

    /// <summary>
    /// The base fields are copied first, so the base part of the clone is complete before this
    /// class adds its own fields.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // Each field below is assigned from this instance into the target clone.
        var target = (CGameCtnApp)clone;
        // Each field goes through context.Clone, which decides what the clone receives; assigning
        // the reference fields directly would make both nodes share the same objects.
        target.resourcesRef = context.Clone(resourcesRef);
        target.baseOfficialCampaigns = context.Clone(baseOfficialCampaigns);
        target.advertisingRef = context.Clone(advertisingRef);
        // The bool passes through the same context call as the references, so every field follows
        // one path.
        target.menuBackground_MustLoopIntro = context.Clone(menuBackground_MustLoopIntro);
        target.additionalSkinsFids = context.Clone(additionalSkinsFids);
    }

    /// <summary>
    /// Each chunk id read from the stream becomes a fresh object of the matching nested class. Ids
    /// outside 0x030D3000–0x030D3013 go to the base class, so a new chunk class needs a case here
    /// or it falls through to base.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x030D3000 => new Chunk030D3000(),
        0x030D3001 => new Chunk030D3001(),
        0x030D3002 => new Chunk030D3002(),
        0x030D3003 => new Chunk030D3003(),
        0x030D3004 => new Chunk030D3004(),
        0x030D3005 => new Chunk030D3005(),
        0x030D3006 => new Chunk030D3006(),
        0x030D3007 => new Chunk030D3007(),
        0x030D3008 => new Chunk030D3008(),
        0x030D3009 => new Chunk030D3009(),
        0x030D300A => new Chunk030D300A(),
        0x030D300B => new Chunk030D300B(),
        0x030D300C => new Chunk030D300C(),
        0x030D300D => new Chunk030D300D(),
        0x030D300E => new Chunk030D300E(),
        0x030D300F => new Chunk030D300F(),
        0x030D3010 => new Chunk030D3010(),
        0x030D3011 => new Chunk030D3011(),
        0x030D3012 => new Chunk030D3012(),
        0x030D3013 => new Chunk030D3013(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// Gives callers the underlying NodeRef objects instead of the resolved nodes that the public
    /// properties return. Because it holds only the owner, it reflects later changes to the node.
    /// </summary>
    public readonly struct NodeRefView
    {
        readonly CGameCtnApp owner;

        internal NodeRefView(CGameCtnApp owner) => this.owner = owner;

        /// <summary>
        /// Returns a non-nullable NodeRef built by GetOrCreate over the field, whereas the
        /// Resources property gives null when the field is unset.
        /// </summary>
        public NodeRef<CGameResources> Resources => NodeRef.GetOrCreate(ref owner.resourcesRef);

        /// <summary>
        /// Gives null when the list is null, through the null-conditional operator; otherwise it
        /// returns the list's References.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnCampaign>>? BaseOfficialCampaigns => owner.baseOfficialCampaigns?.References;

        /// <summary>
        /// Takes the node's advertisingRef by ref, in the same way Resources does.
        /// </summary>
        public NodeRef<CMwNod> Advertising => NodeRef.GetOrCreate(ref owner.advertisingRef);

        public IReadOnlyList<NodeRef<CMwNod>>? AdditionalSkinsFids => owner.additionalSkinsFids?.References;
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3000, "Resources")]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D3000 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3000;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // This chunk has nothing of its own to copy. Its data lives in the node's
            // resourcesRef, which the node's DeepCloneFields clones.
            base.DeepCloneFields(clone, context);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Works directly on the node's field, which is why the Resources property is marked as
            // applied with this chunk.
            rw.NodeRef(ref n.resourcesRef);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3001, "legacy files")]

    public class Chunk030D3001 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3001;

        /// <summary>
        /// Stored on the chunk, not the node, so no node property reads it; the value is reachable
        /// only through this chunk object.
        /// </summary>
        public NodeRefList<CMwNod>? U01;

        public NodeRefView References => new(this);

        /// <summary>
        /// Yields the base chunk's references, then one entry per U01 element, keyed U01[0], U01[1]
        /// and so on; it yields nothing for U01 when the list is null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new($"U01[{i}]", U01.Get(i));
                }
            }
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            // The cast requires the clone to be this same chunk class, or it throws.
            var target = (Chunk030D3001)clone;
            target.U01 = context.Clone(U01);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // ListNodeRef returns the list, and the result is assigned back to U01. U01 is passed
            // in so that its current contents are available when writing.
            U01 = rw.ListNodeRef(U01);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3001 owner;

            internal NodeRefView(Chunk030D3001 owner) => this.owner = owner;

            /// <summary>
            /// Null when U01 is null; otherwise the list's References.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3002, "legacy campaign")]

    public class Chunk030D3002 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3002;
        /// <summary>
        /// Private backing field for the reference; the public U01 resolves it on each get.
        /// </summary>
        NodeRef<CGameCtnCampaign>? U01Ref;

        public CGameCtnCampaign? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Yielded even when nothing was read, because GetOrCreate takes the field by ref.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3002)clone;
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // A single reference, serialized with the same NodeRef call that the node's Resources
            // chunk uses.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3002 owner;

            internal NodeRefView(Chunk030D3002 owner) => this.owner = owner;

            /// <summary>
            /// Returns the reference object, not the resolved campaign that the U01 property gives.
            /// </summary>
            public NodeRef<CGameCtnCampaign> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3003, "legacy campaigns")]

    public class Chunk030D3003 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3003;
        /// <summary>
        /// The two references hold no names in the stream; ReadWrite fills them purely by position,
        /// U01 first.
        /// </summary>
        NodeRef<CGameCtnCampaign>? U01Ref;
        NodeRef<CGameCtnCampaign>? U02Ref;

        public CGameCtnCampaign? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public CGameCtnCampaign? U02
        {
            get => U02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // The keys follow the same order as ReadWrite, U01 then U02.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
            yield return new("U02", NodeRef.GetOrCreate(ref U02Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3003)clone;
            target.U01Ref = context.Clone(U01Ref);
            target.U02Ref = context.Clone(U02Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Swapping these two lines would put each stored value into the other field, since
            // only position tells them apart.
            rw.NodeRef(ref U01Ref);
            rw.NodeRef(ref U02Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3003 owner;

            internal NodeRefView(Chunk030D3003 owner) => this.owner = owner;

            public NodeRef<CGameCtnCampaign> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);

            public NodeRef<CGameCtnCampaign> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3004, "legacy campaigns")]

    public class Chunk030D3004 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3004;
        /// <summary>
        /// Same layout as Chunk030D3003, with a third campaign reference added.
        /// </summary>
        NodeRef<CGameCtnCampaign>? U01Ref;
        NodeRef<CGameCtnCampaign>? U02Ref;
        NodeRef<CGameCtnCampaign>? U03Ref;

        public CGameCtnCampaign? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public CGameCtnCampaign? U02
        {
            get => U02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public CGameCtnCampaign? U03
        {
            get => U03Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U03Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Three entries, U01 to U03, are always produced, whether or not each field was set.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
            yield return new("U02", NodeRef.GetOrCreate(ref U02Ref));
            yield return new("U03", NodeRef.GetOrCreate(ref U03Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3004)clone;
            // Each of the three references goes through the context on its own.
            target.U01Ref = context.Clone(U01Ref);
            target.U02Ref = context.Clone(U02Ref);
            target.U03Ref = context.Clone(U03Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // The order U01, U02, U03 must match the stream.
            rw.NodeRef(ref U01Ref);
            rw.NodeRef(ref U02Ref);
            rw.NodeRef(ref U03Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3004 owner;

            internal NodeRefView(Chunk030D3004 owner) => this.owner = owner;

            public NodeRef<CGameCtnCampaign> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);

            public NodeRef<CGameCtnCampaign> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

            public NodeRef<CGameCtnCampaign> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3005, "legacy campaigns")]

    public class Chunk030D3005 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3005;
        /// <summary>
        /// Four positional campaign references, handled with the same pattern as the smaller legacy
        /// chunks.
        /// </summary>
        NodeRef<CGameCtnCampaign>? U01Ref;
        NodeRef<CGameCtnCampaign>? U02Ref;
        NodeRef<CGameCtnCampaign>? U03Ref;
        NodeRef<CGameCtnCampaign>? U04Ref;

        public CGameCtnCampaign? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public CGameCtnCampaign? U02
        {
            get => U02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public CGameCtnCampaign? U03
        {
            get => U03Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U03Ref, value);
        }

        public CGameCtnCampaign? U04
        {
            get => U04Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U04Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Always four entries, keyed U01 through U04.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
            yield return new("U02", NodeRef.GetOrCreate(ref U02Ref));
            yield return new("U03", NodeRef.GetOrCreate(ref U03Ref));
            yield return new("U04", NodeRef.GetOrCreate(ref U04Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3005)clone;
            // Four separate Clone calls are made, one per reference field.
            target.U01Ref = context.Clone(U01Ref);
            target.U02Ref = context.Clone(U02Ref);
            target.U03Ref = context.Clone(U03Ref);
            target.U04Ref = context.Clone(U04Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Reads or writes U01 through U04 strictly in order.
            rw.NodeRef(ref U01Ref);
            rw.NodeRef(ref U02Ref);
            rw.NodeRef(ref U03Ref);
            rw.NodeRef(ref U04Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3005 owner;

            internal NodeRefView(Chunk030D3005 owner) => this.owner = owner;

            public NodeRef<CGameCtnCampaign> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);

            public NodeRef<CGameCtnCampaign> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

            public NodeRef<CGameCtnCampaign> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);

            /// <summary>
            /// Like the other view members, this gives the NodeRef produced by GetOrCreate over the
            /// field.
            /// </summary>
            public NodeRef<CGameCtnCampaign> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3006, "legacy official campaigns")]

    public class Chunk030D3006 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3006;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // The chunk stores nothing itself, so only the base fields are copied.
            base.DeepCloneFields(clone, context);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // This chunk uses ListNodeRef_deprec, while Chunk030D3010 uses ListNodeRef. The
            // returned list replaces the node's field.
            n.baseOfficialCampaigns = rw.ListNodeRef_deprec(n.baseOfficialCampaigns);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3007, "Advertising")]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D3007 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3007;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // No chunk-level fields exist; the node's DeepCloneFields handles advertisingRef.
            base.DeepCloneFields(clone, context);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Fills the node's advertisingRef, which the Advertising property then resolves.
            rw.NodeRef(ref n.advertisingRef);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3008)]

    public class Chunk030D3008 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3008;
        /// <summary>
        /// Typed as the base CMwNod, so resolving it gives a node of unspecified subtype.
        /// </summary>
        NodeRef<CMwNod>? U01Ref;

        public CMwNod? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Produces a single U01 entry after the base chunk's entries.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3008)clone;
            // The reference goes through the context rather than being assigned, so it is not
            // shared with the source chunk.
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // A single reference forms the chunk's whole body.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3008 owner;

            internal NodeRefView(Chunk030D3008 owner) => this.owner = owner;

            /// <summary>
            /// Takes the chunk's field by ref, so this view can work on the chunk's own field.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3009)]

    public class Chunk030D3009 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3009;
        /// <summary>
        /// Typed as CGameItemModel, so the U01 property resolves to that type.
        /// </summary>
        NodeRef<CGameItemModel>? U01Ref;

        public CGameItemModel? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Always yielded, even before ReadWrite has run.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3009)clone;
            // Cloned through the context, like every other reference field in this class.
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // The reference is the only content of this chunk.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3009 owner;

            internal NodeRefView(Chunk030D3009 owner) => this.owner = owner;

            public NodeRef<CGameItemModel> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D300A)]

    public class Chunk030D300A : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D300A;
        /// <summary>
        /// Held directly rather than through a NodeRef, so this chunk has no References view and no
        /// EnumerateReferences override that lists it.
        /// </summary>
        public CPlugFileText? U01;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D300A)clone;
            // Goes through context.Clone, the same call used for reference fields.
            target.U01 = context.Clone(U01);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // ReadableWritable takes the field by ref, whereas Chunk030D300B stores the same type
            // as a node reference.
            rw.ReadableWritable(ref U01);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D300B)]

    public class Chunk030D300B : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D300B;
        /// <summary>
        /// The same CPlugFileText type as Chunk030D300A, but wrapped in a NodeRef, so it appears in
        /// reference enumeration.
        /// </summary>
        NodeRef<CPlugFileText>? U01Ref;

        public CPlugFileText? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Gives this chunk's single reference under the key U01.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D300B)clone;
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Serialized as a node reference, not inline as in Chunk030D300A.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D300B owner;

            internal NodeRefView(Chunk030D300B owner) => this.owner = owner;

            public NodeRef<CPlugFileText> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D300C)]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D300C : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D300C;

        /// <summary>
        /// The first of two independent lists, stored on the chunk rather than the node.
        /// </summary>
        public NodeRefList<CMwNod>? U01;
        /// <summary>
        /// Serialized right after U01 in ReadWrite, so the two lists follow each other in the
        /// stream.
        /// </summary>
        public NodeRefList<CMwNod>? U02;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        public NodeRefView References => new(this);

        /// <summary>
        /// Lists every U01 element before any U02 element; a null list adds nothing. With U01 of 2
        /// and U02 of 1, the keys are U01[0], U01[1], U02[0].
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new($"U01[{i}]", U01.Get(i));
                }
            }

            if (U02 is not null)
            {
                for (var i = 0; i < U02.Count; i++)
                {
                    yield return new($"U02[{i}]", U02.Get(i));
                }
            }
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D300C)clone;
            // Each list is cloned separately, so the clone's lists are independent of each other.
            target.U01 = context.Clone(U01);
            target.U02 = context.Clone(U02);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Each list is assigned back from ListNodeRef; U01 must come before U02 to match the
            // stream order.
            U01 = rw.ListNodeRef(U01);
            U02 = rw.ListNodeRef(U02);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D300C owner;

            internal NodeRefView(Chunk030D300C owner) => this.owner = owner;

            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;

            /// <summary>
            /// Null when U02 is null, through the null-conditional operator.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U02 => owner.U02?.References;
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D300D)]

    public class Chunk030D300D : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D300D;
        /// <summary>
        /// Same shape as Chunk030D300B: one CPlugFileText reference held on the chunk.
        /// </summary>
        NodeRef<CPlugFileText>? U01Ref;

        public CPlugFileText? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // One entry, keyed U01.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D300D)clone;
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Serializes only this one reference.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D300D owner;

            internal NodeRefView(Chunk030D300D owner) => this.owner = owner;

            public NodeRef<CPlugFileText> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D300E, "MenuBackground_MustLoopIntro")]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D300E : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D300E;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Nothing to copy, since the flag lives on the node.
            base.DeepCloneFields(clone, context);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Boolean takes the node's field by ref, so the same call fills it on read and
            // supplies it on write.
            rw.Boolean(ref n.menuBackground_MustLoopIntro);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D300F, "legacy official campaign folder and names")]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D300F : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D300F;
        /// <summary>
        /// U01 is a single string, and U02 is an array of strings whose length is written
        /// separately.
        /// </summary>
        public string? U01;
        public string?[]? U02;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D300F)clone;
            target.U01 = context.Clone(U01);
            // The array goes through CloneArray rather than Clone, unlike the single string U01.
            target.U02 = context.CloneArray(U02);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // The count is read before the string it sizes, so this order must match the file
            // layout. When writing, it is the length of U02.
            var u02count = rw.Int32(U02?.Length ?? 0);
            // The value read just above becomes the element count for U02 on the next line, and
            // U01 is serialized between the two.
            rw.String(ref U01);
            // If U02 is null on write, the ?? fallback writes a count of 0. With three strings, 3
            // is written, and ArrayString then handles three entries.
            rw.ArrayString(ref U02, u02count);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3010, "AdditionalSkinsFids")]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D3010 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3010;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // The list lives on the node, so the chunk has nothing of its own to clone.
            base.DeepCloneFields(clone, context);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // ListNodeRef returns the list, and the result replaces the node's
            // additionalSkinsFids.
            n.additionalSkinsFids = rw.ListNodeRef(n.additionalSkinsFids);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3011)]

    public class Chunk030D3011 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3011;
        /// <summary>
        /// A single reference of base type CMwNod, stored on the chunk.
        /// </summary>
        NodeRef<CMwNod>? U01Ref;

        public CMwNod? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Gives a U01 entry after the base chunk's references.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3011)clone;
            // Cloned through the context like the other single references.
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // A single node reference forms the entire body of this chunk.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3011 owner;

            internal NodeRefView(Chunk030D3011 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3012)]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D3012 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3012;
        /// <summary>
        /// A string serialized through Id, not through String as in Chunk030D300F.
        /// </summary>
        public string? U01;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3012)clone;
            // The string goes through context.Clone, the same path the references use.
            target.U01 = context.Clone(U01);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // Id takes the field by ref, so the same call fills it on read and supplies it on
            // write.
            rw.Id(ref U01);
        }
    }

    /// <inheritdoc cref="CGameCtnApp" path="/extra"/>
    [Chunk(0x030D3013)]
    [ChunkGameVersion(GameVersion.MP4)]
    public class Chunk030D3013 : Chunk<CGameCtnApp>
    {
        /// <inheritdoc cref="Chunk.Id"/>
        public override uint Id => 0x030D3013;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GameVersion.MP4;
        /// <summary>
        /// One reference typed as the base CMwNod, held on the chunk.
        /// </summary>
        NodeRef<CMwNod>? U01Ref;

        public CMwNod? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
                yield return reference;

            // Always yields U01, even when no reference has been read.
            yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        /// <inheritdoc cref="Chunk.DeepCloneFields(Chunk, DeepCloneContext)"/>

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var target = (Chunk030D3013)clone;
            // The reference is cloned through the context, not shared with the source chunk.
            target.U01Ref = context.Clone(U01Ref);
        }

        /// <inheritdoc cref="Chunk.ReadWrite(Node, GbxReaderWriter)"/>
        public override void ReadWrite(CGameCtnApp n, GbxReaderWriter rw)
        {
            // The chunk's whole body is this single reference.
            rw.NodeRef(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            readonly Chunk030D3013 owner;

            internal NodeRefView(Chunk030D3013 owner) => this.owner = owner;

            /// <summary>
            /// Takes the chunk's own U01Ref by ref, in the same way the node-level view treats its
            /// fields.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }
}
