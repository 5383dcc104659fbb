/*
 * Routes TMT-typed members to the properties of a CVskCollection reached by casting the
 * implementing object, so no state is held by the interface itself. Reads cast nodes to the TMT
 * interfaces and give null when a property is unset. Writes accept null to clear a property and
 * otherwise require the actual engine node class, throwing ArgumentException when it is missing.
 * The zone list is wrapped per read and rebuilt from converted nodes per write.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.VirtualSkipper;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.VirtualSkipper;

public interface IVskCollectionTMT
{
    IReadOnlyList<IGameCtnZoneTMT>? CompleteZoneList
    {
        // Reads return null for a missing list. Otherwise they return a new wrapper each time
        // rather than the stored list.
        get => ((CVskCollection)this).CompleteZoneList is null ? null : new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMT>(((CVskCollection)this).GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList));
        // A spread of the converted zones builds the replacement list, so later edits to the
        // argument do not reach the node.
        set => ((CVskCollection)this).CompleteZoneList = value is null ? null : new([..value.ToNodes<CGameCtnZone, IGameCtnZoneTMT>(false)]);
    }

    IGameCtnDecorationTMT? DefaultDecoration
    {
        get => (IGameCtnDecorationTMT?)((CVskCollection)this).DefaultDecoration;
        // Non-null values that are not a CGameCtnDecoration throw ArgumentException.
        set => ((CVskCollection)this).DefaultDecoration = value is null ? null : value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IGameCtnZoneTMT? DefaultZone
    {
        get => (IGameCtnZoneTMT?)((CVskCollection)this).DefaultZone;
        set => ((CVskCollection)this).DefaultZone = value is null ? null : value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTMT? IconFid
    {
        get => (IPlugBitmapTMT?)((CVskCollection)this).IconFid;
        // Only a CPlugBitmap passes. Any other non-null implementation throws.
        set => ((CVskCollection)this).IconFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTMT? IconSmallFid
    {
        get => (IPlugBitmapTMT?)((CVskCollection)this).IconSmallFid;
        set => ((CVskCollection)this).IconSmallFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
