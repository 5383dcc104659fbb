/*
 * Models a boolean expression bound to a parameter, stored in either an older or a newer archive
 * form. Chunk0103D000 fills oldParameter and Chunk0103D001 fills parameter, each through
 * ReadableWritable, while NewChunk routes ids to these classes. The two fields are independent:
 * nothing here converts one form into the other.
 */
namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdExpBoolParam (0x103_d000) - MwCmd boolean expression on a param
/// </summary>
[Class(0x0103_D000)]
public class CMwCmdExpBoolParam : CMwCmdExpBool, IClass
{
    /// <summary>
    /// This field is set only through Chunk0103D000 or the OldParameter property; it is not derived
    /// from parameter.
    /// </summary>
    private CMwCmdExpClassParam.OldParamArchive? oldParameter;
    private CMwCmdExpClassParam.ParamArchive? parameter;

    [Hexadecimal]
    public static uint Id => 0x0103D000;

    internal override uint GetId() => Id;

    /// <inheritdoc cref="OldParameter" path="//summary"/>
	[AppliedWithChunk<Chunk0103D000>]
    public CMwCmdExpClassParam.OldParamArchive? OldParameter { get => oldParameter; set => oldParameter = value; }

    /// <inheritdoc cref="Parameter" path="//summary"/>
	[AppliedWithChunk<Chunk0103D001>]
    public CMwCmdExpClassParam.ParamArchive? Parameter { get => parameter; set => parameter = value; }

    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CMwCmdExpBoolParam)clone;
        c.oldParameter = context.Clone(oldParameter);
        // Both forms are cloned, since either or both may be populated.
        c.parameter = context.Clone(parameter);
    }

    /// <summary>
    /// 0x103D000 and 0x103D001 equal 0x0103D000 and 0x0103D001. Any id not listed goes to the base
    /// mapping.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
        => chunkId switch
        {
            0x0103B000 => new Chunk0103B000(),
            0x103D000 => new Chunk0103D000(),
            0x103D001 => new Chunk0103D001(),
            _ => base.NewChunk(chunkId)
        };

    /// <summary>
    /// CMwCmdExpBoolParam 0x103b000 (TMF)
    /// </summary>
    [Chunk(0x0103B000)]
    [ChunkGameVersion(GameVersion.TMF)]
    public class Chunk0103B000 : Chunk<CMwCmdExpBoolParam>
    {
        public override uint Id => 0x0103B000;
        public override GameVersion GameVersion => GameVersion.TMF;

        /// <summary>
        /// The body is empty, so this chunk adds no fields to the node.
        /// </summary>
        public override void ReadWrite(CMwCmdExpBoolParam n, GbxReaderWriter rw) { }

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

	/// <summary>
	/// CMwCmdExpBoolParam 0x103d000
	/// </summary>
	[Chunk(0x0103D000)]
	public class Chunk0103D000 : Chunk<CMwCmdExpBoolParam>
	{
		public override uint Id => 0x0103D000;

		public override void ReadWrite(CMwCmdExpBoolParam n, GbxReaderWriter rw)
		{
            // The whole chunk body is one old-style archive. A file carrying chunk 0x0103D001
            // fills parameter instead, and both fields end up set if both chunks appear.
            rw.ReadableWritable(ref n.oldParameter, 0);
		}

        internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

	/// <summary>
	/// CMwCmdExpBoolParam 0x103d001
	/// </summary>
	[Chunk(0x0103D001)]
	[ChunkGameVersion(GameVersion.TMF)]
	public class Chunk0103D001 : Chunk<CMwCmdExpBoolParam>
	{
		public override uint Id => 0x0103D001;
		public override GameVersion GameVersion => GameVersion.TMF;

		public override void ReadWrite(CMwCmdExpBoolParam n, GbxReaderWriter rw)
		{
            rw.ReadableWritable(ref n.parameter, 0);
		}

        internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }
}
