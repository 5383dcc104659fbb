/*
 * Models a boolean expression that holds a single identifier string, with its chunk mapping and
 * deep-clone support. The string lives in the ident field, which Chunk0103C000 reads or writes and
 * DeepCloneFields passes through the clone context. Chunk 0x0103B000 is accepted but has an empty
 * ReadWrite.
 */
namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdExpBoolIdent (0x103_c000) - MwCmd boolean expression on an ident
/// </summary>
[Class(0x0103_C000)]
public class CMwCmdExpBoolIdent : CMwCmdExpBool, IClass
{
    private string? ident;

    [Hexadecimal]
    public static uint Id => 0x0103C000;

    internal override uint GetId() => Id;

    /// <inheritdoc cref="Ident" path="//summary"/>
	[AppliedWithChunk<Chunk0103C000>]
    public string? Ident { get => ident; set => ident = value; }

    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CMwCmdExpBoolIdent)clone;
        // The base class clones its own fields first, then the identifier goes through the same
        // context.Clone path as the other fields.
        c.ident = context.Clone(ident);
    }

    /// <summary>
    /// 0x103C000 equals 0x0103C000. Unknown ids defer to the base mapping.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
        => chunkId switch
        {
            0x0103B000 => new Chunk0103B000(),
            0x103C000 => new Chunk0103C000(),
            _ => base.NewChunk(chunkId)
        };

    /// <summary>
    /// CMwCmdExpBoolIdent 0x103b000 (TMF)
    /// </summary>
    [Chunk(0x0103B000)]
    [ChunkGameVersion(GameVersion.TMF)]
    public class Chunk0103B000 : Chunk<CMwCmdExpBoolIdent>
    {
        public override uint Id => 0x0103B000;
        public override GameVersion GameVersion => GameVersion.TMF;

        public override void ReadWrite(CMwCmdExpBoolIdent n, GbxReaderWriter rw) { }

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

	/// <summary>
	/// CMwCmdExpBoolIdent 0x103c000
	/// </summary>
	[Chunk(0x0103C000, "Ident")]
	[ChunkGameVersion(GameVersion.TMF)]
	public class Chunk0103C000 : Chunk<CMwCmdExpBoolIdent>
	{
		public override uint Id => 0x0103C000;
		public override GameVersion GameVersion => GameVersion.TMF;

        public override void ReadWrite(CMwCmdExpBoolIdent n, GbxReaderWriter rw)
		{
            // The whole chunk body is this one string. When a file lacks this chunk, ident keeps
            // its current value, which is null on a new node.
            rw.String(ref n.ident);
		}

        internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }
}
