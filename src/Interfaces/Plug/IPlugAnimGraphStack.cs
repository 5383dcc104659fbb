/*
 * Exposes a graph stack's graphs as IPlugAnimGraph items. Reads wrap the node's reference
 * accessor, and writes turn interface items back into concrete nodes.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a stack of animation graphs.
/// </summary>
public interface IPlugAnimGraphStack
{
    public IReadOnlyList<IPlugAnimGraph>? Graphs
    {
        // Gives null when no list is stored; otherwise a new wrapper is built on each read.
        get => ((CPlugAnimGraphStack)this).Graphs is null ? null : new ScopedNodeList<CPlugAnimGraph, IPlugAnimGraph>(((CPlugAnimGraphStack)this).GetGraphsInterfaceReferences, true, nameof(Graphs));
        // Null clears the list; any other value is replaced by a new NodeRefList of converted
        // nodes.
        set => ((CPlugAnimGraphStack)this).Graphs = value is null ? null : new NodeRefList<CPlugAnimGraph>(NodeInterfaceReferences.ToNodes<CPlugAnimGraph, IPlugAnimGraph>(value, false));
    }
}
