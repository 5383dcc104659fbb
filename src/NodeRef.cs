using GBX.NET.Components;

namespace GBX.NET;

/// <summary>
/// The holder of a reference to a node: a node of the same file, a file or resource named by the
/// reference table, or nothing.
/// </summary>
public abstract class NodeRef
{
    /// <summary>What the reference points at.</summary>
    public abstract NodeRefKind Kind { get; }

    /// <summary>The class of the node referenced, as far as it is known without loading it.</summary>
    public abstract Type Class { get; }

    internal abstract CMwNod? Node { get; }

    internal abstract GbxRefTableNode? External { get; }

    internal abstract CMwNod? ResolveNode();

    internal abstract NodeRef CloneHolder(DeepCloneContext context);

    /// <summary>
    /// Gives the holder of the field, and stores a new empty holder in the field when it holds none.
    /// </summary>
    public static NodeRef<T> GetOrCreate<T>(ref NodeRef<T>? nodeRef) where T : CMwNod
    {
        return nodeRef ??= new NodeRef<T>();
    }

    /// <summary>
    /// Stores <paramref name="node"/> in the field as a node of the same file, in a new holder;
    /// null clears the field.
    /// </summary>
    public static void SetEmbedded<T>(ref NodeRef<T>? nodeRef, T? node) where T : CMwNod
    {
        nodeRef = node is null ? null : new NodeRef<T>(node);
    }

    /// <summary>
    /// Stores in <paramref name="target"/> a new holder of what <paramref name="source"/> holds.
    /// </summary>
    public static void CopyFrom<T>(ref NodeRef<T>? target, NodeRef<T>? source) where T : CMwNod
    {
        target = source is null ? null : new NodeRef<T>(source);
    }
}

/// <summary>
/// The holder of a reference to a node of class <typeparamref name="T"/>.
/// </summary>
public class NodeRef<T> : NodeRef, NodeRefExternal where T : CMwNod
{
    private T? node;
    private GbxRefTableNode? external;
    private bool loaded;

    public NodeRef()
    {
    }

    public NodeRef(T? node)
    {
        this.node = node;
    }

    internal NodeRef(GbxRefTableNode external)
    {
        this.external = external;
    }

    internal NodeRef(NodeRef<T>? source)
    {
        Set(source);
    }

    public override NodeRefKind Kind => external is not null
        ? NodeRefKind.External
        : node is null ? NodeRefKind.Null : NodeRefKind.Internal;

    public override Type Class => node?.GetType() ?? typeof(T);

    /// <summary>The node already at hand: a node of the same file, or an external one already loaded.</summary>
    public T? CachedNode => node;

    /// <summary>The file or resource an external reference names; null for a node of the same file.</summary>
    public object? Descriptor => external;

    public NodeRefEmbedded? Embedded => external is GbxRefTableResource resource ? new NodeRefEmbedded(resource.ResourceIndex, null) : null;

    public GbxRefTableFile? File => external as GbxRefTableFile;

    internal override CMwNod? Node => node;

    internal override GbxRefTableNode? External => external;

    /// <summary>
    /// Gives the node. A file reference loads the file from disk the first time; a file that is
    /// missing or cannot be read gives null.
    /// </summary>
    public T? Resolve()
    {
        if (node is null && external is GbxRefTableFile file && !loaded)
        {
            loaded = true;
            node = file.Load() as T;
        }

        return node;
    }

    internal override CMwNod? ResolveNode() => Resolve();

    internal void Set(NodeRef<T>? source)
    {
        node = source?.node;
        external = source?.external;
        loaded = source?.loaded ?? false;
    }

    internal override NodeRef CloneHolder(DeepCloneContext context) => new NodeRef<T>(this) { node = context.Clone(node) };

    public override string ToString() => Kind switch
    {
        NodeRefKind.Null => "null",
        NodeRefKind.Internal => node!.GetType().Name,
        _ => external!.ToString()!,
    };
}
