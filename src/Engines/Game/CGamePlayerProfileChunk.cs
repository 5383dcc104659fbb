using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk</c> (0x0312B000). The base of the parts a player
/// profile is saved in.
/// </summary>
public partial class CGamePlayerProfileChunk : CMwNod, IClass,
    IGamePlayerProfileChunk
{
    public static uint Id => 0x0312B000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Reads or writes a node held whole by a profile chunk: its class id (0xFFFFFFFF for none),
    /// then its chunks, with no reference index. The node read is kept as an embedded reference.
    /// </summary>
    protected void ReadWriteArchivedNode<T>(GbxReaderWriter rw, ref NodeRef<T>? nodeRef) where T : CMwNod
    {
        var node = rw.Reader is null ? nodeRef?.Resolve() : null;
        rw.Node(ref node);

        if (rw.Reader is not null)
        {
            NodeRef.SetEmbedded(ref nodeRef, node);
        }
    }
}
