/*
 * Models a while-command node as two node references, a condition expression and a body block,
 * kept as NodeRef fields until a property resolves them. Chunk 0x01037000 reads both fields from a
 * GBX stream, or writes them back, in a fixed order, and NewChunk maps that id to the chunk. The
 * public properties, the References view, EnumerateReferences and DeepCloneFields all work on the
 * same two fields. The explicit interface members route every game-specific Block view to the one
 * Block property.
 */
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.MwFoundations;

public partial class CMwCmdWhile : CMwCmdInst, IClass, IMwCmdWhile, IMwCmdWhileMembers1<IMwCmdBlockTMNESWC>, IMwCmdWhileMembers1<IMwCmdBlockTMU>, IMwCmdWhileMembers1<IMwCmdBlockVSK5>, IMwCmdWhileMembers1<IMwCmdBlockTMF>, IMwCmdWhileMembers1<IMwCmdBlockTM10>, IMwCmdWhileMembers1<IMwCmdBlockTMPU>, IMwCmdWhileMembers1<IMwCmdBlockTMSX>
{
    /// <summary>
    /// Stays null until it is set, read from a chunk or requested through References; while it is
    /// null, Condition returns null.
    /// </summary>
    private NodeRef<CMwCmdExp>? conditionRef;
    private NodeRef<CMwCmdBlock>? blockRef;

    public static uint Id => 0x01037000;

    internal override uint GetId() => Id;

    #region Properties

    public CMwCmdExp? Condition
    {
        // Resolves the stored reference on each read and gives null when no reference has been
        // stored.
        get => conditionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref conditionRef, value);
    }
    public CMwCmdBlock? Block
    {
        get => blockRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockRef, value);
    }

    public NodeRefView References => new(this);

    public readonly partial struct NodeRefView
    {
        private readonly CMwCmdWhile owner;

        internal NodeRefView(CMwCmdWhile owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The owner's field is passed by ref, so reading this can assign a reference into that
        /// field instead of returning null.
        /// </summary>
        public NodeRef<CMwCmdExp> Condition => NodeRef.GetOrCreate(ref owner.conditionRef);
        public NodeRef<CMwCmdBlock> Block => NodeRef.GetOrCreate(ref owner.blockRef);
    }
    #endregion

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var item in base.EnumerateReferences())
        {
            yield return item;
        }

        // Base references come first, then these two under fixed names. Passing the fields by ref
        // lets the call assign them, so enumerating can change a node whose fields were null.
        yield return new("Condition", NodeRef.GetOrCreate(ref conditionRef));
        yield return new("Block", NodeRef.GetOrCreate(ref blockRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast requires the clone to be a CMwCmdWhile; any other node type throws
        // InvalidCastException.
        var c = (CMwCmdWhile)clone;
        c.conditionRef = context.Clone(conditionRef);
        c.blockRef = context.Clone(blockRef);
    }

    /// <summary>
    /// Unknown ids fall through to the base class, so chunks belonging to parent classes are still
    /// recognized.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x01037000 => new Chunk01037000(),
            _ => base.NewChunk(chunkId),
        };
    }

    IMwCmdBlock? IMwCmdWhile.Block
    {
        get => Block;
        // Null clears the block. A non-null value that is not a CMwCmdBlock, such as another
        // implementation of the interface, throws ArgumentException rather than being dropped
        // silently.
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMwCmdBlockTM10? IMwCmdWhileMembers1<IMwCmdBlockTM10>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockTMPU? IMwCmdWhileMembers1<IMwCmdBlockTMPU>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockTMSX? IMwCmdWhileMembers1<IMwCmdBlockTMSX>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockTMNESWC? IMwCmdWhileMembers1<IMwCmdBlockTMNESWC>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockTMU? IMwCmdWhileMembers1<IMwCmdBlockTMU>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockVSK5? IMwCmdWhileMembers1<IMwCmdBlockVSK5>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockTMF? IMwCmdWhileMembers1<IMwCmdBlockTMF>.Block
    {
        get => Block;
        set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #region Chunks

    public class Chunk01037000 : Chunk<CMwCmdWhile>
    {
        public override uint Id => 0x01037000;

        /// <summary>
        /// The flags are OR-ed together, so this one chunk layout is declared for all seven game
        /// versions.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CMwCmdWhile n, GbxReaderWriter rw)
        {
            // The same method both reads and writes, so this order is the stream layout: condition
            // before block. Swapping the two lines would misread existing data.
            rw.NodeRef(ref n.conditionRef); // CMwCmdExp
            rw.NodeRef(ref n.blockRef); // CMwCmdBlock
        }
    }
    #endregion
}
