namespace GBX.NET.Serialization.Chunking;

/// <summary>
/// A chunk stored with a size, so that a reader that does not know it can pass over it.
/// </summary>
public abstract class SkippableChunk<T> : Chunk<T> where T : CMwNod
{
}
