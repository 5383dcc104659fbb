/*
 * Holds one input-bindings configuration reference for a player profile chunk and serializes it in
 * one of two ways: the node's own ReadWrite treats it as an archived node, and chunk 0x0312F000
 * writes it as an encapsulated, versioned reference. Both paths, the Config property, the
 * reference view, enumeration and cloning all work on the same configRef field. The explicit
 * interface members let each game-specific interface read and write that field, but they accept
 * only GBX.NET CInputBindingsConfig nodes.
 */
using GBX.NET.Engines.Input;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Input;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

public partial class CGamePlayerProfileChunk_InputBindingsConfig : CGamePlayerProfileChunk, IReadableWritable, IClass, IGamePlayerProfileChunk_InputBindingsConfig, IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigMP3>, IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigTMT>, IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigMP4>, IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigTM2020>
{
    /// <summary>
    /// Single backing reference shared by every member below; null means no config has been read or
    /// assigned.
    /// </summary>
    private NodeRef<CInputBindingsConfig>? configRef;

    #region ReadWrite

    /// <inheritdoc cref="CGamePlayerProfileChunk.ReadWrite(GbxReaderWriter, int)"/>
    public void ReadWrite(GbxReaderWriter rw, int v = 0)
    {
        // Handles the reference through the archived-node helper, not through the chunk path, so
        // this method never checks a version.
        ReadWriteArchivedNode(rw, ref configRef);
    }

    #endregion

    #region Properties

    /// <summary><c>0x0312F000</c></summary>
    public static uint Id => 0x0312F000;

    internal override uint GetId() => Id;

    public CInputBindingsConfig? Config
    {
        // Yields null while no reference exists; otherwise the result comes from resolving the
        // stored reference.
        get => configRef?.Resolve();
        set => NodeRef.SetEmbedded(ref configRef, value);
    }

    #endregion

    public CGamePlayerProfileChunk_InputBindingsConfig()
    {
    }

    #region Chunks

    #region 0312F000

    /// <summary>
    /// CGamePlayerProfileChunk_InputBindingsConfig 0x0312F000 chunk.
    /// </summary>
    public class Chunk0312F000 : SkippableChunk<CGamePlayerProfileChunk_InputBindingsConfig>, IVersionable
    {
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0312F000;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// GameVersion.Unspecified matches no case in the switch, so a default-constructed chunk
        /// keeps Version at 0.
        /// </summary>
        public Chunk0312F000() : this(GameVersion.Unspecified)
        {
        }

        /// <inheritdoc cref="Chunk0312F000()"/>
        public Chunk0312F000(GameVersion gameVersion)
        {
            // Only an exact single-game value sets Version to 1; combined flags or other games
            // leave it at 0.
            switch (gameVersion)
            {
                case GameVersion.MP3:
                case GameVersion.TMT:
                case GameVersion.MP4:
                case GameVersion.TM2020:
                    Version = 1;
                    break;
            }
        }

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0312F000)clone).Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CGamePlayerProfileChunk_InputBindingsConfig n, GbxReaderWriter rw)
        {
            // The version is handled before any payload, so versions 0 and 1 both reach the
            // payload and anything above 1 throws first.
            rw.VersionInt32(this);

            if (Version > 1)
            {
                throw new Exceptions.ChunkVersionNotSupportedException(Version);
            }

            // Wraps the reference in an encapsulated section, unlike the archived handling in the
            // node's own ReadWrite.
            rw.Encapsulated(rw =>
            {
                rw.NodeRef(ref n.configRef);
            });
        }
    }

    #endregion

    /// <summary>
    /// Only 0x0312F000 is created here; every other ID is passed to the base class.
    /// </summary>
    internal override Serialization.Chunking.IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0312F000 => new Chunk0312F000(),
        _ => base.NewChunk(chunkId)
    };

    #endregion

    #region IHasReferences

    /// <summary>
    /// Provides access to the references held by this instance.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// <see cref="Engines.Input.CInputBindingsConfig"/> reference view for <see cref="CGamePlayerProfileChunk_InputBindingsConfig"/>.
    /// </summary>
    public readonly partial struct NodeRefView
    {
        private readonly CGamePlayerProfileChunk_InputBindingsConfig owner;

        /// <summary>
        /// Keeps the owner itself, so getting Config through the view goes through GetOrCreate on
        /// the owner's own configRef field.
        /// </summary>
        internal NodeRefView(CGamePlayerProfileChunk_InputBindingsConfig owner)
        {
            this.owner = owner;
        }

        /// <inheritdoc cref="CGamePlayerProfileChunk_InputBindingsConfig.Config"/>
        public NodeRef<CInputBindingsConfig> Config => NodeRef.GetOrCreate(ref owner.configRef);
    }

    /// <inheritdoc />
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var subRef in base.EnumerateReferences())
        {
            yield return subRef;
        }

        // Base references come first, and then Config is added, using the same GetOrCreate call as
        // the view.
        yield return new KeyValuePair<string, NodeRef>(nameof(Config), NodeRef.GetOrCreate(ref configRef));
    }

    /// <summary>
    /// Base fields are cloned first, and then configRef goes through the clone context like the
    /// chunk's Version.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGamePlayerProfileChunk_InputBindingsConfig)clone).configRef = context.Clone(configRef);
    }

    #endregion

    #region IGamePlayerProfileChunk_InputBindingsConfig

    /// <summary>
    /// The getter returns the concrete Config. The setter clears it on null, stores a
    /// CInputBindingsConfig, and throws ArgumentException for any other implementation of the
    /// interface.
    /// </summary>
    IInputBindingsConfig IGamePlayerProfileChunk_InputBindingsConfig.Config { get => Config; set => Config = value is null ? null : value as CInputBindingsConfig ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Uses the same get and set rules as the general interface member, here for the MP3-typed
    /// interface; the three lines below repeat them for TMT, MP4 and TM2020.
    /// </summary>
    IInputBindingsConfigMP3 IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigMP3>.Config { get => Config; set => Config = value is null ? null : value as CInputBindingsConfig ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IInputBindingsConfigTMT IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigTMT>.Config { get => Config; set => Config = value is null ? null : value as CInputBindingsConfig ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IInputBindingsConfigMP4 IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigMP4>.Config { get => Config; set => Config = value is null ? null : value as CInputBindingsConfig ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IInputBindingsConfigTM2020 IGamePlayerProfileChunk_InputBindingsConfigMembers1<IInputBindingsConfigTM2020>.Config { get => Config; set => Config = value is null ? null : value as CInputBindingsConfig ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    #endregion
}
