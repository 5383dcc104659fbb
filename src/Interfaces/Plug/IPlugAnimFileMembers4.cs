using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 4 members of <see cref="IPlugAnimFile"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugAnimGraphStack"/> nodes.
/// </typeparam>
/// <typeparam name="T1">
///     Type that can substitue the <see cref="CPlugAnimPoseGrid"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugAnimFileMembers4<T0, T1>
    where T0 : class
    where T1 : class
{
    /// <summary>
    /// Reading or writing this view casts to CPlugAnimFile, so only that node can implement the
    /// interface.
    /// </summary>
    public IReadOnlyList<T0>? GraphStacks
    {
        // Returns null when the node has no stacks; otherwise a new wrapper is built on every
        // read.
        get => ((CPlugAnimFile)this).GraphStacks is null ? null : new ScopedNodeList<CPlugAnimGraphStack, T0>(((CPlugAnimFile)this).GetGraphStacksInterfaceReferences, true, nameof(GraphStacks));
        // Each element must convert back to a CPlugAnimGraphStack node; null clears the list.
        set => ((CPlugAnimFile)this).GraphStacks = value is null ? null : new NodeRefList<CPlugAnimGraphStack>(NodeInterfaceReferences.ToNodes<CPlugAnimGraphStack, T0>(value, false));
    }

    /// <summary>
    /// Same rules as GraphStacks, applied to the pose grid list.
    /// </summary>
    public IReadOnlyList<T1>? PoseGrids
    {
        get => ((CPlugAnimFile)this).PoseGrids is null ? null : new ScopedNodeList<CPlugAnimPoseGrid, T1>(((CPlugAnimFile)this).GetPoseGridsInterfaceReferences, true, nameof(PoseGrids));
        // Setting null removes the list, while an empty input gives an empty node list.
        set => ((CPlugAnimFile)this).PoseGrids = value is null ? null : new NodeRefList<CPlugAnimPoseGrid>(NodeInterfaceReferences.ToNodes<CPlugAnimPoseGrid, T1>(value, false));
    }
}
