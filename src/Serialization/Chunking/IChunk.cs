namespace GBX.NET.Serialization.Chunking;

/// <summary>
/// A chunk of a node: a piece of the node's data stored under a chunk id.
/// </summary>
public interface IChunk
{
    uint Id { get; }
}
