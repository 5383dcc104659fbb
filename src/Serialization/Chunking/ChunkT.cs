namespace GBX.NET.Serialization.Chunking;

/// <summary>
/// A chunk of node class <typeparamref name="T"/>.
/// </summary>
public abstract class Chunk<T> : Chunk where T : CMwNod
{
    /// <summary>
    /// Reads the chunk's data into the node, or writes it from the node, depending on
    /// <paramref name="rw"/>. The order of the calls is the binary layout.
    /// </summary>
    public virtual void ReadWrite(T n, GbxReaderWriter rw) { }

    internal override void ReadWriteNode(CMwNod node, GbxReaderWriter rw) => ReadWrite((T)node, rw);
}
