/*
 * Gives CVskTraffic's Paths list an interface-typed view. A read returns null when no list is set,
 * and otherwise wraps the node's path references in a new ScopedNodeList. A write replaces the
 * list with one rebuilt from converted nodes.
 */
using GBX.NET.Engines.VirtualSkipper;

namespace GBX.NET.Interfaces.VirtualSkipper;

public interface IVskTraffic
{
    IReadOnlyList<IVskTrafficPath>? Paths
    {
        get => ((CVskTraffic)this).Paths is null ? null : new ScopedNodeList<CVskTrafficPath, IVskTrafficPath>(((CVskTraffic)this).GetPathsInterfaceReferences, true, nameof(Paths));
        set => ((CVskTraffic)this).Paths = value is null ? null : new([..value.ToNodes<CVskTrafficPath, IVskTrafficPath>(false)]);
    }
}
