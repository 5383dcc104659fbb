/*
 * Models a numeric-valued expression with two child expressions. The operands sit in two NodeRef
 * fields, which are used by the Value properties, the References view, EnumerateReferences,
 * cloning and Chunk01053000. Chunk01046000 instead reads or writes the inherited Type as a 32-bit
 * integer. NewChunk selects the chunk class for each id during parsing.
 */
namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdExpNumBin (0x105_3000) - Node for expressions consisting of a binary operation and two child expressions, which results into a numeric value
/// </summary>
[Class(0x0105_3000)]
public class CMwCmdExpNumBin : CMwCmdExpNum, IClass
{
    private NodeRef<CMwCmdExp>? value1Ref;
    private NodeRef<CMwCmdExp>? value2Ref;

    [Hexadecimal]
    public static uint Id => 0x01053000;

    internal override uint GetId() => Id;

    /// <inheritdoc cref="Value1" path="//summary"/>
	[AppliedWithChunk<Chunk01053000>(sinceVersion: 0)]
    public CMwCmdExp? Value1
    {
        // Because of the null-conditional, the getter returns null when no ref is set instead of
        // throwing.
        get => value1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref value1Ref, value);
    }

    /// <inheritdoc cref="Value2" path="//summary"/>
	[AppliedWithChunk<Chunk01053000>(sinceVersion: 0)]
    public CMwCmdExp? Value2
    {
        get => value2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref value2Ref, value);
    }

    /// <summary>
    /// Node references for <see cref="CMwCmdExpNumBin"/>.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Node references view for <see cref="CMwCmdExpNumBin"/>.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CMwCmdExpNumBin owner;

        internal NodeRefView(CMwCmdExpNumBin owner)
        {
            this.owner = owner;
        }

        /// <inheritdoc cref="CMwCmdExpNumBin.Value1" />
        public NodeRef<CMwCmdExp>? Value1 => NodeRef.GetOrCreate(ref owner.value1Ref);

        /// <inheritdoc cref="CMwCmdExpNumBin.Value2" />
        public NodeRef<CMwCmdExp>? Value2 => NodeRef.GetOrCreate(ref owner.value2Ref);
    }

    /// <inheritdoc />
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var kvp in base.EnumerateReferences())
        {
            yield return kvp;
        }

        // These entries come after all base entries and are keyed by property name, so consumers
        // see inherited references first.
        yield return new KeyValuePair<string, NodeRef>(nameof(Value1), NodeRef.GetOrCreate(ref value1Ref));
        yield return new KeyValuePair<string, NodeRef>(nameof(Value2), NodeRef.GetOrCreate(ref value2Ref));
    }

    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CMwCmdExpNumBin)clone;
        // This runs after base.DeepCloneFields, so inherited state is already on the clone and
        // only the two refs are handled here.
        c.value1Ref = context.Clone(value1Ref);
        c.value2Ref = context.Clone(value2Ref);
    }

    internal override IChunk? NewChunk(uint chunkId)
        => chunkId switch
        {
            0x01046000 => new Chunk01046000(),
            0x1053000 => new Chunk01053000(),
            _ => base.NewChunk(chunkId)
        };

    /// <summary>
    /// CMwCmdExpNumBin 0x1046000
    /// </summary>
    [Chunk(0x01046000, "Type")]
    [ChunkGameVersion(GameVersion.TMF)]
    public class Chunk01046000 : Chunk<CMwCmdExpNumBin>
    {
        public override void ReadWrite(CMwCmdExpNumBin n, GbxReaderWriter rw)
            => n.Type = rw.Int32(n.Type);

        public override uint Id => 0x01046000;
        public override GameVersion GameVersion => GameVersion.TMF;

        internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

	/// <summary>
	/// CMwCmdExpNumBin 0x1053000
	/// </summary>
	[Chunk(0x01053000)]
	[ChunkGameVersion(GameVersion.TMF)]
	public class Chunk01053000 : Chunk<CMwCmdExpNumBin>
	{
		public override uint Id => 0x01053000;
		public override GameVersion GameVersion => GameVersion.TMF;

		public override void ReadWrite(CMwCmdExpNumBin n, GbxReaderWriter rw)
		{
            // The operand order is fixed by the stored layout: first value, then second. Swapping
            // these lines would swap the operands in every file.
            rw.NodeRef(ref n.value1Ref);
            rw.NodeRef(ref n.value2Ref);
		}

        internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }
}
