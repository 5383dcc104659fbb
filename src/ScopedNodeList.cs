using System.Collections;

namespace GBX.NET;

/// <summary>
/// A live, read-only view of a node list as a game-version interface: each read goes through
/// <c>getList</c>, and each node is cast to <typeparamref name="TInterface"/>.
/// </summary>
public class ScopedNodeList<TNode, TInterface> : IReadOnlyList<TInterface>
    where TNode : CMwNod
    where TInterface : class
{
    private readonly Func<NodeRefList<TNode>?> getList;

    /// <param name="getList">Gives the node's current list.</param>
    /// <param name="original">True when the view is over the node's own list.</param>
    /// <param name="propertyName">The property of the node that holds the list.</param>
    public ScopedNodeList(Func<NodeRefList<TNode>?> getList, bool original = false, string? propertyName = null)
    {
        this.getList = getList;
        Original = original;
        PropertyName = propertyName;
    }

    public bool Original { get; }

    public string? PropertyName { get; }

    public TInterface this[int index] => (TInterface)(object)getList()!.Get(index).Resolve()!;

    public int Count => getList()?.Count ?? 0;

    public IEnumerator<TInterface> GetEnumerator()
    {
        var list = getList();

        for (var i = 0; i < (list?.Count ?? 0); i++)
        {
            yield return (TInterface)(object)list!.Get(i).Resolve()!;
        }
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
