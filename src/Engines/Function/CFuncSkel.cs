/*
 * Holds the bone names of a node with class ID 0x05005000, filled by its only chunk, 0x05005002.
 * NewChunk returns that chunk for its ID and hands other IDs to CMwNod. The chunk's ReadWrite
 * passes the node's bones field by reference to rw.ArrayId, so the chunk keeps no state of its
 * own. Cloning copies the array through the DeepCloneContext.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using static GBX.NET.GameVersion;

namespace GBX.NET.Engines.Function;

[Class(0x05005000)]
public class CFuncSkel : CMwNod, IClass, Interfaces.Function.IFuncSkel
{
    /// <summary>
    /// Has no value until chunk 0x05005002 is read or Bones is assigned; BonesCount counts that
    /// case as zero bones.
    /// </summary>
    private string[]? bones;

    /// <summary>
    /// Class ID: <c>05005000</c>
    /// </summary>
    [Hexadecimal]
    public new static uint Id => 0x05005000;

    /// <summary>
    /// ID: <c>05005000</c>
    /// </summary>
    internal override uint GetId() => Id;

    [AppliedWithChunk<Chunk05005002>]
    public string[]? Bones { get => bones; set => bones = value; }

    /// <summary>
    /// Runs after the base has copied CMwNod's fields, and passes the possibly null array to
    /// context.CloneArray rather than assigning it directly.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CFuncSkel)clone;

        c.bones = context.CloneArray(bones);
    }

    /// <summary>
    /// Derived from the array, not stored: null gives 0, and an array of three names gives 3.
    /// </summary>
    [AppliedWithChunk<Chunk05005002>]
    public int BonesCount => Bones?.Length ?? 0;

    public CFuncSkel()
    {
    }

    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x05005002 => new Chunk05005002(),
            _ => base.NewChunk(chunkId),
        };
    }

    [Chunk(0x05005002)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF)]
    public class Chunk05005002 : Chunk<CFuncSkel>
    {
        public override uint Id => 0x05005002;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The node's field is passed by ref, so reading replaces bones outright and writing emits
        /// whatever bones currently holds.
        /// </summary>
        public override void ReadWrite(CFuncSkel n, GbxReaderWriter rw)
        {
            rw.ArrayId(ref n.bones);
        }
    }
}
