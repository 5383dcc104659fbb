namespace GBX.NET;

/// <summary>
/// Converts the values given to a game-version interface back to the node classes of this library.
/// </summary>
public static class NodeInterfaceReferences
{
    /// <summary>
    /// Converts each value to <typeparamref name="TNode"/>; a null item stays null, and a value
    /// that is not a node of this library throws <see cref="ArgumentException"/>.
    /// </summary>
    /// <param name="original">True when the values come from the node's own list.</param>
    public static IEnumerable<TNode> ToNodes<TNode, TInterface>(this IEnumerable<TInterface?> values, bool original = false)
        where TNode : CMwNod
        where TInterface : class
    {
        return values.Select(value => value switch
        {
            null => null!,
            TNode node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(values)),
        }).ToList();
    }

    /// <summary>Null gives null; a node of this library gives that node.</summary>
    public static CMwNod? ToNodeOrDefault(object? value) => value switch
    {
        null => null,
        CMwNod node => node,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
    };
}
