namespace GBX.NET.Serialization.Chunking;

/// <summary>
/// A skippable chunk that the node's class does not know, kept as the bytes it was stored with.
/// </summary>
public sealed class RawChunk(uint id, byte[] data) : Chunk
{
    public override uint Id => id;

    public byte[] Data { get; private set; } = data;

    internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
    {
        ((RawChunk)clone).Data = (byte[])Data.Clone();
    }

    internal override void ReadWriteNode(CMwNod node, GbxReaderWriter rw) => rw.Writer!.Write(Data);

    public override string ToString() => $"0x{Id:X8} ({Data.Length} bytes, unknown)";
}
