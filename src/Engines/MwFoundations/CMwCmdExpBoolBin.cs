/*
 * Models a boolean-valued expression node with two child expressions, and handles their
 * serialization, reference listing and deep cloning. Both children are stored in NodeRef fields.
 * The public properties resolve or embed through these fields, the References view and
 * EnumerateReferences expose the raw refs, and chunk 0x01054000 reads or writes them. During
 * parsing, NewChunk supplies an instance for each chunk id, so each id mapped here must point to a
 * class whose ReadWrite matches the stored layout.
 */
namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdExpBoolBin (0x105_4000) - Binary operation expression which result into a bool(ean)
/// </summary>
[Class(0x0105_4000)]
public class CMwCmdExpBoolBin : CMwCmdExpBool, IClass
{
    private NodeRef<CMwCmdExp>? value1Ref;
    private NodeRef<CMwCmdExp>? value2Ref;

    [Hexadecimal]
    public static uint Id => 0x01054000;

    internal override uint GetId() => Id;

    /// <inheritdoc cref="Value1" path="//summary"/>
	[AppliedWithChunk<Chunk01054000>(sinceVersion: 0)]
    public CMwCmdExp? Value1
    {
        // Because of the null-conditional, the getter returns null when no ref has been set
        // instead of throwing.
        get => value1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref value1Ref, value);
    }

    /// <inheritdoc cref="Value2" path="//summary"/>
	[AppliedWithChunk<Chunk01054000>(sinceVersion: 0)]
    public CMwCmdExp? Value2
    {
        get => value2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref value2Ref, value);
    }

    /// <summary>
    /// Node references for <see cref="CMwCmdExpBoolBin"/>.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Node references view for <see cref="CMwCmdExpBoolBin"/>.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CMwCmdExpBoolBin owner;

        /// <summary>
        /// The view holds only the owner. Since owner is a class reference, the ref passed to
        /// GetOrCreate targets the owner's own field, so this readonly struct can still populate
        /// it.
        /// </summary>
        internal NodeRefView(CMwCmdExpBoolBin owner)
        {
            this.owner = owner;
        }

        /// <inheritdoc cref="CMwCmdExpBoolBin.Value1" />
        public NodeRef<CMwCmdExp>? Value1 => NodeRef.GetOrCreate(ref owner.value1Ref);

        /// <inheritdoc cref="CMwCmdExpBoolBin.Value2" />
        public NodeRef<CMwCmdExp>? Value2 => NodeRef.GetOrCreate(ref owner.value2Ref);
    }

    /// <inheritdoc />
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Base entries are yielded first, then Value1 and Value2 under their property names. As an
        // iterator, the method runs nothing until the caller enumerates it.
        foreach (var kvp in base.EnumerateReferences())
        {
            yield return kvp;
        }

        yield return new KeyValuePair<string, NodeRef>(nameof(Value1), NodeRef.GetOrCreate(ref value1Ref));
        yield return new KeyValuePair<string, NodeRef>(nameof(Value2), NodeRef.GetOrCreate(ref value2Ref));
    }

    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CMwCmdExpBoolBin)clone;
        c.value1Ref = context.Clone(value1Ref);
        c.value2Ref = context.Clone(value2Ref);
    }

    /// <summary>
    /// 0x1054000 and 0x01054000 are the same number. Any id not listed here falls back to the base
    /// class mapping.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
        => chunkId switch
        {
            0x0103B000 => new Chunk0103B000(),
            0x1054000 => new Chunk01054000(),
            _ => base.NewChunk(chunkId)
        };

    /// <summary>
    /// CMwCmdExpBoolBin 0x103b000 (TMF)
    /// </summary>
    [Chunk(0x0103B000)]
    [ChunkGameVersion(GameVersion.TMF)]
    public class Chunk0103B000 : Chunk<CMwCmdExpBoolBin>
    {
        public override uint Id => 0x0103B000;
        public override GameVersion GameVersion => GameVersion.TMF;

        /// <summary>
        /// The body is empty, so this chunk adds no fields to the node.
        /// </summary>
        public override void ReadWrite(CMwCmdExpBoolBin n, GbxReaderWriter rw) { }

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

	/// <summary>
	/// CMwCmdExpBoolBin 0x1054000
	/// </summary>
	[Chunk(0x01054000)]
	[ChunkGameVersion(GameVersion.TMF)]
	public class Chunk01054000 : Chunk<CMwCmdExpBoolBin>
	{
		public override uint Id => 0x01054000;
		public override GameVersion GameVersion => GameVersion.TMF;

		public override void ReadWrite(CMwCmdExpBoolBin n, GbxReaderWriter rw)
		{
            // The order is part of the stored layout: the first operand comes before the second.
            // Swapping these lines would exchange the operands in every file.
            rw.NodeRef(ref n.value1Ref);
            rw.NodeRef(ref n.value2Ref);
		}

        internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }
}
