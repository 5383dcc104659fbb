namespace GBX.NET.Serialization.Chunking;

/// <summary>
/// A chunk. A chunk class of a node derives from <see cref="Chunk{T}"/> or
/// <see cref="SkippableChunk{T}"/>.
/// </summary>
public abstract class Chunk : IChunk
{
    /// <summary>The chunk id: the id of the class that declares the chunk plus the chunk index.</summary>
    public virtual uint Id => CMwNod.GetChunkTypeId(GetType()) ?? throw new InvalidOperationException($"{GetType().Name} has no chunk id.");

    /// <summary>The games that store this chunk.</summary>
    public virtual GameVersion GameVersion => GameVersion.Unspecified;

    /// <summary>
    /// Re-clones the fields of this chunk into <paramref name="clone"/>, a memberwise copy.
    /// </summary>
    internal virtual void DeepCloneFields(Chunk clone, DeepCloneContext context) { }

    /// <summary>
    /// The node references that the chunk holds itself, by name; lists yield "Name[i]".
    /// </summary>
    public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences() => [];

    /// <summary>True when the chunk was stored with a size, so that it is written back the same way.</summary>
    internal bool StoredSkippable { get; set; }

    /// <summary>True for a header chunk stored with the heavy flag.</summary>
    internal bool Heavy { get; set; }

    internal object MemberwiseCloneChunk() => MemberwiseClone();

    internal abstract void ReadWriteNode(CMwNod node, GbxReaderWriter rw);
}
