/*
 * Exposes CVskTraffic's Paths as IVskTrafficPathVSK5 items. A read returns null or a fresh
 * ScopedNodeList over the node's references. A write stores a new list built from a spread of the
 * converted path nodes.
 */
using GBX.NET.Engines.VirtualSkipper;

namespace GBX.NET.Interfaces.VirtualSkipper;

public interface IVskTrafficVSK5
{
    IReadOnlyList<IVskTrafficPathVSK5>? Paths
    {
        get => ((CVskTraffic)this).Paths is null ? null : new ScopedNodeList<CVskTrafficPath, IVskTrafficPathVSK5>(((CVskTraffic)this).GetPathsInterfaceReferences, true, nameof(Paths));
        set => ((CVskTraffic)this).Paths = value is null ? null : new([..value.ToNodes<CVskTrafficPath, IVskTrafficPathVSK5>(false)]);
    }
}
