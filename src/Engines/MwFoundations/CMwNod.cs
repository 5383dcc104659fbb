using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using GBX.NET.Managers;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwNod</c> (0x01001000): the base of every node. A node holds the chunks it
/// was read with, in order, so that saving writes them back.
/// </summary>
public class CMwNod : IClass
{
    private static readonly ConcurrentDictionary<Type, Dictionary<uint, Type>> chunkTypes = new();

    private List<IChunk>? chunks;

    public static uint Id => 0x01001000;

    /// <summary>The chunks of this node, in the order they are read and written.</summary>
    public IList<IChunk> Chunks => chunks ??= [];

    internal virtual uint GetId() => ClassManager.GetId(GetType()) ?? Id;

    /// <summary>
    /// Re-clones the fields of this node into <paramref name="clone"/>, a memberwise copy of it.
    /// Overrides call the base first.
    /// </summary>
    internal virtual void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        clone.chunks = chunks?.Select(context.Clone).ToList();
    }

    /// <summary>
    /// Gives a copy of this node and of every node, chunk and record it reaches. A node reached
    /// from several places is cloned once.
    /// </summary>
    public CMwNod DeepClone() => new DeepCloneContext().Clone(this);

    internal CMwNod DeepClone(DeepCloneContext context)
    {
        var clone = (CMwNod)MemberwiseClone();
        context.Register(this, clone);
        DeepCloneFields(clone, context);
        return clone;
    }

    /// <summary>
    /// The node references of this node by name, lists as "Name[i]"; the entries of the base
    /// classes and of the chunks held come first.
    /// </summary>
    public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        return chunks?.OfType<Chunk>().SelectMany(chunk => chunk.EnumerateReferences()) ?? [];
    }

    /// <summary>
    /// Gives a new empty chunk for <paramref name="chunkId"/>, or null when the class has no such
    /// chunk. This finds the chunk classes nested in the node's class and its bases.
    /// </summary>
    internal virtual IChunk? NewChunk(uint chunkId)
    {
        var types = chunkTypes.GetOrAdd(GetType(), FindChunkTypes);
        return types.TryGetValue(chunkId, out var type) ? (IChunk)Activator.CreateInstance(type)! : null;
    }

    /// <summary>
    /// New chunks of this class, in id order, that <paramref name="gameVersion"/> stores: each made
    /// for that game where the chunk has a constructor that takes one.
    /// </summary>
    internal IEnumerable<IChunk> NewChunksFor(GameVersion gameVersion)
    {
        foreach (var (_, type) in chunkTypes.GetOrAdd(GetType(), FindChunkTypes).OrderBy(pair => pair.Key))
        {
            var chunk = type.GetConstructor([typeof(GameVersion)]) is { } constructor
                ? (Chunk)constructor.Invoke([gameVersion])
                : (Chunk)Activator.CreateInstance(type)!;

            if ((chunk.GameVersion & gameVersion) != 0)
            {
                yield return chunk;
            }
        }
    }

    /// <summary>
    /// Reads or writes the body of the node: its chunks, up to the end marker. Nodes whose body is
    /// not made of chunks override it.
    /// </summary>
    public virtual void ReadWrite(GbxReaderWriter rw)
    {
        rw.Chunks(this);
    }

    /// <summary>
    /// Called with each chunk id as it is stored, before it is remapped to its latest form; false
    /// refuses the id.
    /// </summary>
    protected virtual bool OnRawChunkIdRead(uint rawChunkId) => true;

    internal bool AcceptRawChunkId(uint rawChunkId) => OnRawChunkIdRead(rawChunkId);

    /// <summary>Adds a new empty chunk of type <typeparamref name="T"/>, so that it is written.</summary>
    public T CreateChunk<T>() where T : IChunk, new()
    {
        var chunk = new T();
        Chunks.Add(chunk);
        return chunk;
    }

    /// <summary>The node a reference holds, or null.</summary>
    protected static T? GetNode<T>(NodeRef? nodeRef) where T : CMwNod => nodeRef?.ResolveNode() as T;

    /// <summary>The value as a node of class <typeparamref name="T"/>; null stays null.</summary>
    protected static T? Cast<T>(object? value) where T : CMwNod => value switch
    {
        null => null,
        T node => node,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
    };

    internal static uint? GetChunkTypeId(Type type)
    {
        if (type.GetCustomAttribute<ChunkAttribute>() is { } attribute)
        {
            return attribute.Id;
        }

        return type.Name.Length == 13 && type.Name.StartsWith("Chunk")
            && uint.TryParse(type.Name.AsSpan(5), NumberStyles.HexNumber, null, out var id) ? id : null;
    }

    private static Dictionary<uint, Type> FindChunkTypes(Type nodeType)
    {
        var types = new Dictionary<uint, Type>();

        for (var type = nodeType; type is not null && type != typeof(object); type = type.BaseType)
        {
            foreach (var nested in type.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (nested.IsAbstract || nested.ContainsGenericParameters || !typeof(Chunk).IsAssignableFrom(nested)
                    || nested.GetConstructor(Type.EmptyTypes) is null || GetChunkTypeId(nested) is not uint id)
                {
                    continue;
                }

                types.TryAdd(id, nested);
            }
        }

        return types;
    }
}
