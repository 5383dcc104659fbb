/*
 * Reports a chunk version that cannot be read, and keeps the number in Version.
 */
namespace GBX.NET.Exceptions;

public class ChunkVersionNotSupportedException : NotSupportedException
{
    public int Version { get; }

    public ChunkVersionNotSupportedException(int version) : base($"Chunk version {version} is not supported.")
    {
        Version = version;
    }
}
