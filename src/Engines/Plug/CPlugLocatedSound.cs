/*
 * Models a node that pairs a sound reference with an Iso4 location and reads and writes both
 * through one chunk. The public Sound property resolves the lazily held soundRef. The explicit
 * interface properties forward to Sound. References and EnumerateReferences both reach that same
 * field through NodeRef.GetOrCreate. Deep cloning copies soundRef and loc through the shared
 * DeepCloneContext.
 */
using GBX.NET.Interfaces.Plug;
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugLocatedSound node
/// </summary>
public partial class CPlugLocatedSound : MwFoundations.CMwNod, IClass, IPlugLocatedSound, IPlugLocatedSoundMembers1<IPlugSoundMP3>, IPlugLocatedSoundMembers1<IPlugSoundTMT>, IPlugLocatedSoundMembers1<IPlugSoundMP4>, IPlugLocatedSoundMembers1<IPlugSoundTM2020>
{
    private NodeRef<CPlugSound>? soundRef;
    private Iso4 loc;

    public static new uint Id => 0x09061000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Each of these explicit Sound implementations forwards to the public Sound property. A null
    /// value clears the reference, and any value that is not a CPlugSound throws ArgumentException
    /// instead of being stored.
    /// </summary>
    Interfaces.Plug.IPlugSound? Interfaces.Plug.IPlugLocatedSound.Sound { get => Sound; set => Sound = value is null ? null : value is CPlugSound v ? v : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Plug.IPlugSoundMP3? Interfaces.Plug.IPlugLocatedSoundMembers1<Interfaces.Plug.IPlugSoundMP3>.Sound { get => Sound; set => Sound = value is null ? null : value is CPlugSound v ? v : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Plug.IPlugSoundTMT? Interfaces.Plug.IPlugLocatedSoundMembers1<Interfaces.Plug.IPlugSoundTMT>.Sound { get => Sound; set => Sound = value is null ? null : value is CPlugSound v ? v : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Plug.IPlugSoundMP4? Interfaces.Plug.IPlugLocatedSoundMembers1<Interfaces.Plug.IPlugSoundMP4>.Sound { get => Sound; set => Sound = value is null ? null : value is CPlugSound v ? v : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Plug.IPlugSoundTM2020? Interfaces.Plug.IPlugLocatedSoundMembers1<Interfaces.Plug.IPlugSoundTM2020>.Sound { get => Sound; set => Sound = value is null ? null : value is CPlugSound v ? v : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The getter yields null while soundRef is null. The setter hands the node to
    /// NodeRef.SetEmbedded along with the field by ref, so soundRef is updated in place.
    /// </summary>
    public CPlugSound? Sound { get => soundRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundRef, value); }
    public Iso4 Loc { get => loc; set => loc = value; }

    public NodeRefView References => new NodeRefView(this);

    public readonly partial struct NodeRefView
    {
        private readonly CPlugLocatedSound owner;

        internal NodeRefView(CPlugLocatedSound owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The owner's soundRef is passed by ref, so whatever GetOrCreate produces is kept on the
        /// owner and shared with EnumerateReferences.
        /// </summary>
        public NodeRef<CPlugSound> Sound => NodeRef.GetOrCreate(ref owner.soundRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // Base references are yielded first, and this "Sound" entry comes last.
        yield return new("Sound", NodeRef.GetOrCreate(ref soundRef));
    }

    internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CPlugLocatedSound)clone).soundRef = context.Clone(this.soundRef);
        ((CPlugLocatedSound)clone).loc = context.Clone(this.loc);
    }

    /// <summary>
    /// Only chunk id 0x09061000 is built here, and any other id falls through to the base class.
    /// </summary>
    internal override Serialization.Chunking.IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x09061000 => new Chunk09061000(),
        _ => base.NewChunk(chunkId)
    };

    #region Chunks

    #region 0x000 chunk

    /// <summary>
    /// SoundRef, Loc chunk
    /// </summary>
    public class Chunk09061000 : Chunk<CPlugLocatedSound>
    {
        public override uint Id => 0x09061000;
        public override GameVersion GameVersion
            => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CPlugLocatedSound n, GbxReaderWriter rw)
        {
            // One method serves both reading and writing, so the sound reference always precedes
            // the Iso4 location in the stream.
            rw.NodeRef<CPlugSound>(ref n.soundRef); // CPlugSound
            rw.Iso4(ref n.loc);
        }
    }

    #endregion

    #endregion
}
