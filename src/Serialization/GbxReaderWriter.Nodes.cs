/*
 * Reads or writes node references, nodes stored in place, reference lists, encapsulated sections
 * and chunk sequences, and each method chooses its direction by whether Reader is set. References
 * share State's NodesByIndex and IndexByNode maps, so a node's class id and body are stored only
 * the first time it is met, and later meetings store its index alone. State converts class ids and
 * chunk ids between their stored form and their latest form. Skippable chunks go through a nested
 * reader or writer over a memory buffer that shares State, while Encapsulated starts a new section
 * state.
 */
using GBX.NET.Managers;

namespace GBX.NET.Serialization;

public sealed partial class GbxReaderWriter
{
    /// <summary>
    /// A node reference: an int32 index (-1 for none); a node of the body seen for the first time
    /// follows its index with its class id and its chunks.
    /// </summary>
    public void NodeRef<T>(ref NodeRef<T>? nodeRef) where T : CMwNod
    {
        // On read, the field gets a new holder, so whatever holder it had before is not reused.
        if (Reader is not null)
        {
            nodeRef = ReadNodeRef<T>();
            return;
        }

        WriteNodeRef(nodeRef);
    }

    /// <summary>A node reference held as the node itself.</summary>
    public void NodeRef<T>(ref T? node) where T : CMwNod
    {
        if (Reader is not null)
        {
            // Resolve loads a file reference the first time it is called; a resource reference
            // gives null.
            node = ReadNodeRef<T>()?.Resolve();
            return;
        }

        WriteNodeRef(node is null ? null : new NodeRef<T>(node));
    }

    /// <summary>
    /// A node reference; on read, a given holder is filled in place and returned.
    /// </summary>
    public NodeRef<T>? NodeRef<T>(NodeRef<T>? nodeRef) where T : CMwNod
    {
        if (Reader is null)
        {
            WriteNodeRef(nodeRef);
            return nodeRef;
        }

        var read = ReadNodeRef<T>();

        if (nodeRef is null)
        {
            return read;
        }

        // Set copies the node, the external reference and the loaded flag into the caller's
        // holder, so every other owner of that holder sees the result; a -1 read clears it.
        nodeRef.Set(read);
        return nodeRef;
    }

    /// <summary>A node stored in place: its class id (0xFFFFFFFF for none), then its body.</summary>
    public void Node<T>(ref T? node) where T : CMwNod
    {
        if (Reader is not null)
        {
            var rawClassId = Reader.ReadUInt32();

            if (rawClassId == uint.MaxValue)
            {
                node = null;
                return;
            }

            node = CreateNode<T>(rawClassId);
            node.ReadWrite(this);
            return;
        }

        if (node is null)
        {
            Writer!.Write(uint.MaxValue);
            return;
        }

        ThrowIfWritingNotSupported(node);
        // State converts the latest class id to its stored form for a body node before it is
        // written.
        Writer!.Write(State.ToWireId(ClassIdLocation.BodyNode, node.GetId()));
        node.ReadWrite(this);
    }

    /// <summary>
    /// A list of node references: an int32 version first when <paramref name="version"/> is given,
    /// then an int32 count and the references.
    /// </summary>
    public NodeRefList<T>? ListNodeRef<T>(NodeRefList<T>? list, int? version = null) where T : CMwNod
    {
        if (version is not null)
        {
            Int32(version.Value);
        }

        // Int32 serves both directions: on write it stores the list's count (0 for a null list),
        // and on read its result is the stored count.
        var count = Int32(list?.Count ?? 0);

        if (Reader is null)
        {
            foreach (var reference in list?.References ?? [])
            {
                WriteNodeRef(reference);
            }

            return list;
        }

        var references = new List<NodeRef<T>>(count);

        for (var i = 0; i < count; i++)
        {
            // A -1 entry becomes an empty holder, which keeps the list's length and positions; its
            // Kind is Null, so it writes back as -1.
            references.Add(ReadNodeRef<T>() ?? new NodeRef<T>());
        }

        return NodeRefList<T>.FromReferences(references);
    }

    /// <summary>A list of node references with the list version 10 before it.</summary>
    public NodeRefList<T>? ListNodeRef_deprec<T>(NodeRefList<T>? list) where T : CMwNod => ListNodeRef(list, 10);

    /// <summary>
    /// A section of its own: a uint32 byte size, then data read or written with a fresh Id table
    /// and fresh node indexes.
    /// </summary>
    public void Encapsulated(Action<GbxReaderWriter> readWrite)
    {
        if (Reader is not null)
        {
            // The nested reader sees only the sized bytes, and NewSection gives it a fresh State,
            // so Ids and node indexes start anew inside.
            var data = Reader.ReadBytesExactly(Reader.ReadInt32());
            using var reader = new GbxReader(new MemoryStream(data), Reader.Settings) { State = State.NewSection() };
            using var rw = new GbxReaderWriter(reader);
            readWrite(rw);
            return;
        }

        using var stream = new MemoryStream();

        // The nested writer is closed at the end of this block, before the size is taken; the true
        // argument leaves the stream open for ToArray.
        using (var writer = new GbxWriter(stream, Writer!.Settings, true) { State = State.NewSection() })
        using (var rw = new GbxReaderWriter(writer))
        {
            readWrite(rw);
        }

        // The size is written before the bytes, as the read side expects: for 12 bytes written,
        // this gives int32 12 and then the 12 bytes.
        Writer.Write((int)stream.Length);
        Writer.Write(stream.ToArray());
    }

    /// <summary>
    /// The chunks of a node up to the end marker 0xFACADE01. A skippable chunk is framed by the
    /// marker "PIKS" and its size; one that the node does not know is kept as bytes.
    /// </summary>
    internal void Chunks(CMwNod node)
    {
        if (Reader is not null)
        {
            ReadChunks(node);
            return;
        }

        // A node with no chunks gets the default chunks of the target game when one is set; with
        // no game set, only the end marker is written.
        if (node.Chunks.Count == 0 && Writer!.Settings.GameVersion != GameVersion.Unspecified)
        {
            foreach (var chunk in node.NewChunksFor(Writer.Settings.GameVersion))
            {
                node.Chunks.Add(chunk);
            }
        }

        foreach (var chunk in node.Chunks.Cast<Chunk>())
        {
            WriteChunk(node, chunk);
        }

        Writer!.Write(Facade);
    }

    private void ReadChunks(CMwNod node)
    {
        var reader = Reader!;
        // Chunks already on the node are replaced by the stored ones, in stored order.
        node.Chunks.Clear();

        while (true)
        {
            var rawId = reader.ReadUInt32();

            if (rawId == Facade)
            {
                return;
            }

            if (!node.AcceptRawChunkId(rawId))
            {
                throw new InvalidDataException($"Chunk id 0x{rawId:X8} is refused by {node.GetType().Name}.");
            }

            // The stored id is converted to its latest form; when the node knows no chunk under
            // that id, the stored id is tried as it is, for chunks declared under an old id.
            var id = State.ToLatestId(ClassIdLocation.BodyChunk, rawId);
            var chunk = (Chunk?)(node.NewChunk(id) ?? (id == rawId ? null : node.NewChunk(rawId)));
            var skippable = PeekSkipMarker(reader);

            // An unframed chunk cannot be passed over, so an unknown one stops the read, and a
            // known one reads straight from the main stream.
            if (!skippable)
            {
                if (chunk is null)
                {
                    throw new NotSupportedException($"Chunk 0x{rawId:X8} of {node.GetType().Name} is not known and cannot be skipped.");
                }

                node.Chunks.Add(chunk);
                chunk.ReadWriteNode(node, this);
                continue;
            }

            // Consumes the marker, then the size and exactly that many bytes; an unknown chunk
            // keeps them, with its stored id, as a RawChunk.
            reader.ReadUInt32();
            var data = reader.ReadBytesExactly(reader.ReadInt32());

            if (chunk is null)
            {
                node.Chunks.Add(new RawChunk(rawId, data) { StoredSkippable = true });
                continue;
            }

            chunk.StoredSkippable = true;
            node.Chunks.Add(chunk);

            using var stream = new MemoryStream(data);
            // The nested reader shares State, so Ids and node indexes met inside the chunk stay
            // known to later reads.
            using var chunkReader = new GbxReader(stream, reader.Settings, true) { State = State };
            using var rw = new GbxReaderWriter(chunkReader, true);
            chunk.ReadWriteNode(node, rw);

            // A known chunk must consume its whole frame: a 16-byte frame with 12 bytes read
            // throws and reports 4 of 16 bytes unread.
            if (stream.Position != stream.Length)
            {
                throw new InvalidDataException($"Chunk 0x{rawId:X8} of {node.GetType().Name} left {stream.Length - stream.Position} of its {data.Length} bytes unread.");
            }
        }
    }

    private void WriteChunk(CMwNod node, Chunk chunk)
    {
        var writer = Writer!;
        // A RawChunk's id is already in stored form, so it is written as it is; the id of a known
        // chunk is converted by State.
        writer.Write(chunk is RawChunk ? chunk.Id : State.ToWireId(ClassIdLocation.BodyChunk, chunk.Id));

        // A chunk is framed when it was read framed or when its class derives from
        // SkippableChunk<T>.
        if (!chunk.StoredSkippable && !IsSkippableType(chunk.GetType()))
        {
            chunk.ReadWriteNode(node, this);
            return;
        }

        using var stream = new MemoryStream();

        using (var chunkWriter = new GbxWriter(stream, writer.Settings, true) { State = State })
        using (var rw = new GbxReaderWriter(chunkWriter, true))
        {
            chunk.ReadWriteNode(node, rw);
        }

        // The frame is the Skip marker, the int32 byte count and then the bytes, the layout that
        // ReadChunks expects.
        writer.Write(Skip);
        writer.Write((int)stream.Length);
        writer.Write(stream.ToArray());
    }

    /// <summary>Refuses to write a node whose class is marked <see cref="WritingNotSupportedAttribute"/>.</summary>
    internal static void ThrowIfWritingNotSupported(CMwNod node)
    {
        // With true, the attribute also counts when a base class carries it.
        if (node.GetType().IsDefined(typeof(WritingNotSupportedAttribute), true))
        {
            throw new NotSupportedException($"Writing {node.GetType().Name} is not supported.");
        }
    }

    private static bool PeekSkipMarker(GbxReader reader)
    {
        var stream = reader.BaseStream;

        // With fewer than four bytes left no marker can follow, so this gives false instead of
        // reading past the end.
        if (stream.Length - stream.Position < 4)
        {
            return false;
        }

        var marker = reader.ReadUInt32();
        stream.Position -= 4;
        return marker == Skip;
    }

    private static bool IsSkippableType(Type type)
    {
        // Walks the base types because a chunk class derives from a closed SkippableChunk<X>
        // rather than being one itself.
        for (var t = type; t is not null; t = t.BaseType)
        {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(SkippableChunk<>))
            {
                return true;
            }
        }

        return false;
    }

    private NodeRef<T>? ReadNodeRef<T>() where T : CMwNod
    {
        var index = Reader!.ReadInt32();

        if (index == -1)
        {
            return null;
        }

        // An index seen before gives the same node, so nodes shared in the file stay shared after
        // reading.
        if (State.NodesByIndex.TryGetValue(index, out var existing))
        {
            return new NodeRef<T>(CastNode<T>(existing));
        }

        // An index in the reference table names an external file or resource, and nothing more
        // follows it.
        if (State.RefTable?.GetExternal(index) is { } external)
        {
            return new NodeRef<T>(external);
        }

        var node = CreateNode<T>(Reader.ReadUInt32());
        // The node is registered before its body is read, so a reference back to it from inside
        // its own body finds it by index.
        State.NodesByIndex[index] = node;
        State.IndexByNode[node] = index;
        node.ReadWrite(this);
        return new NodeRef<T>(node);
    }

    private void WriteNodeRef(NodeRef? nodeRef)
    {
        var writer = Writer!;

        if (nodeRef is null || nodeRef.Kind == NodeRefKind.Null)
        {
            writer.Write(-1);
            return;
        }

        // An external reference writes only its table index.
        if (nodeRef.External is { } external)
        {
            writer.Write(external.NodeIndex);
            return;
        }

        var node = nodeRef.Node!;

        if (State.IndexByNode.TryGetValue(node, out var index))
        {
            writer.Write(index);
            return;
        }

        ThrowIfWritingNotSupported(node);
        // The node is registered before its body is written, as on the read side, so a reference
        // back to it from inside its body writes only its index.
        index = State.GetFreeIndex();
        State.NodesByIndex[index] = node;
        State.IndexByNode[node] = index;
        writer.Write(index);
        writer.Write(State.ToWireId(ClassIdLocation.BodyNode, node.GetId()));
        node.ReadWrite(this);
    }

    private T CreateNode<T>(uint rawClassId) where T : CMwNod
    {
        // The stored class id is converted to its latest form for the lookup; an unknown class
        // throws, since no size is stored that would let its body be skipped.
        var classId = State.ToLatestId(ClassIdLocation.BodyNode, rawClassId);
        var node = ClassManager.New(classId) ?? throw new NotSupportedException($"Class 0x{rawClassId:X8} is not known.");
        return CastNode<T>(node);
    }

    private static T CastNode<T>(CMwNod node) where T : CMwNod
    {
        // A node of another class stored where T is expected throws instead of being cast.
        return node as T ?? throw new InvalidDataException($"A {node.GetType().Name} node is stored where a {typeof(T).Name} is expected.");
    }
}
