using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugAnimGraphStack"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugAnimGraph"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugAnimGraphStackMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of IPlugAnimGraphStack.Graphs; T0 stands in for CPlugAnimGraph on reads.
    /// </summary>
    public IReadOnlyList<T0>? Graphs
    {
        // Null is passed through so callers can tell an absent list from an empty one.
        get => ((CPlugAnimGraphStack)this).Graphs is null ? null : new ScopedNodeList<CPlugAnimGraph, T0>(((CPlugAnimGraphStack)this).GetGraphsInterfaceReferences, true, nameof(Graphs));
        // Items of T0 must convert back to CPlugAnimGraph nodes; null clears the list.
        set => ((CPlugAnimGraphStack)this).Graphs = value is null ? null : new NodeRefList<CPlugAnimGraph>(NodeInterfaceReferences.ToNodes<CPlugAnimGraph, T0>(value, false));
    }
}
