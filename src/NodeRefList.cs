/*
 * Stores the list as NodeRef<T> holders rather than bare nodes, so a reference to another file
 * keeps its target. Each node added gets a new holder, enumerating resolves each holder (which can
 * load a referenced file), and deep cloning clones every holder through the context.
 */
using System.Collections;

namespace GBX.NET;

/// <summary>
/// A list of node references, as a node stores it.
/// </summary>
public class NodeRefList<T> : IEnumerable<T?>, IDeepCloneable where T : CMwNod
{
    private readonly List<NodeRef<T>> references;

    public NodeRefList()
    {
        references = [];
    }

    public NodeRefList(IEnumerable<T?> nodes)
    {
        references = nodes.Select(node => new NodeRef<T>(node)).ToList();
    }

    /// <summary>
    /// Keeps the given list without copying it; FromReferences builds lists this way for the reader
    /// and for cloning.
    /// </summary>
    private NodeRefList(List<NodeRef<T>> references)
    {
        this.references = references;
    }

    internal static NodeRefList<T> FromReferences(List<NodeRef<T>> references) => new(references);

    public int Count => references.Count;

    /// <summary>The holders of the references, in order.</summary>
    public IReadOnlyList<NodeRef<T>> References => references;

    public NodeRef<T> Get(int index) => references[index];

    public void Add(T? node) => references.Add(new NodeRef<T>(node));

    internal void Add(NodeRef<T> reference) => references.Add(reference);

    /// <summary>Enumerates the nodes, resolving each reference.</summary>
    public IEnumerator<T?> GetEnumerator() => references.Select(reference => reference.Resolve()).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    object IDeepCloneable.DeepClone(DeepCloneContext context) => FromReferences(references.Select(context.Clone).ToList());
}
