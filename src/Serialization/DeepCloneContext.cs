namespace GBX.NET.Serialization;

/// <summary>
/// Deep-clones a graph of nodes, chunks and records. An object reached from several places maps to
/// one clone, and an object registered before its fields are cloned resolves cycles to its clone.
/// </summary>
public sealed class DeepCloneContext
{
    private readonly Dictionary<object, object> clones = new(ReferenceEqualityComparer.Instance);

    /// <summary>Records <paramref name="clone"/> as the clone of <paramref name="original"/>.</summary>
    public void Register(object original, object clone) => clones[original] = clone;

    /// <summary>
    /// Gives the clone of a value: values and strings as they are, nodes, chunks, reference
    /// holders, lists and <see cref="IDeepCloneable"/> records as new objects.
    /// </summary>
    public T Clone<T>(T value)
    {
        if (value is null || value is string || value.GetType().IsValueType)
        {
            return value;
        }

        if (clones.TryGetValue(value, out var existing))
        {
            return (T)existing;
        }

        object clone = value switch
        {
            CMwNod node => node.DeepClone(this),
            Chunk chunk => CloneChunk(chunk),
            NodeRef nodeRef => nodeRef.CloneHolder(this),
            IDeepCloneable cloneable => cloneable.DeepClone(this),
            Array array => CloneArrayObject(array),
            _ => value,
        };

        clones[value] = clone;
        return (T)clone;
    }

    public T[]? CloneArray<T>(T[]? array) => array is null ? null : Clone(array);

    public List<T>? CloneList<T>(List<T>? list)
    {
        if (list is null)
        {
            return null;
        }

        if (clones.TryGetValue(list, out var existing))
        {
            return (List<T>)existing;
        }

        var clone = new List<T>(list.Count);
        clones[list] = clone;
        clone.AddRange(list.Select(Clone));
        return clone;
    }

    public SortedDictionary<TKey, TValue>? CloneSortedDictionary<TKey, TValue>(SortedDictionary<TKey, TValue>? dictionary) where TKey : notnull
    {
        if (dictionary is null)
        {
            return null;
        }

        var clone = new SortedDictionary<TKey, TValue>(dictionary.Comparer);
        clones[dictionary] = clone;

        foreach (var (key, value) in dictionary)
        {
            clone[Clone(key)] = Clone(value);
        }

        return clone;
    }

    private Chunk CloneChunk(Chunk chunk)
    {
        var clone = (Chunk)chunk.MemberwiseCloneChunk();
        clones[chunk] = clone;
        chunk.DeepCloneFields(clone, this);
        return clone;
    }

    private Array CloneArrayObject(Array array)
    {
        var clone = (Array)array.Clone();
        clones[array] = clone;

        if (!array.GetType().GetElementType()!.IsValueType)
        {
            for (var i = 0; i < array.Length; i++)
            {
                clone.SetValue(Clone(array.GetValue(i)), i);
            }
        }

        return clone;
    }
}
