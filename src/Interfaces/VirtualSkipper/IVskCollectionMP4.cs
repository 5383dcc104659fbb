/*
 * Forwards MP4-typed members to the matching properties of a CVskCollection, reached by casting
 * the implementing object, so the data lives only in that node. Reads cast stored nodes to the MP4
 * interfaces. Writes unwrap values back to engine classes, store null for null, and throw
 * ArgumentException for non-node implementations. The complete zone list is wrapped anew on each
 * get and copied into a new list on each set.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.VirtualSkipper;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.VirtualSkipper;

public interface IVskCollectionMP4
{
    IReadOnlyList<IGameCtnZoneMP4>? CompleteZoneList
    {
        // Each get allocates a new wrapper. It returns null only when the backing zone list is
        // null.
        get => ((CVskCollection)this).CompleteZoneList is null ? null : new ScopedNodeList<CGameCtnZone, IGameCtnZoneMP4>(((CVskCollection)this).GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList));
        // The new backing list comes from a spread of the converted zones, replacing the previous
        // list.
        set => ((CVskCollection)this).CompleteZoneList = value is null ? null : new([..value.ToNodes<CGameCtnZone, IGameCtnZoneMP4>(false)]);
    }

    IGameCtnDecorationMP4? DefaultDecoration
    {
        get => (IGameCtnDecorationMP4?)((CVskCollection)this).DefaultDecoration;
        // A value that implements the interface but is not a CGameCtnDecoration throws here.
        set => ((CVskCollection)this).DefaultDecoration = value is null ? null : value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IGameCtnZoneMP4? DefaultZone
    {
        get => (IGameCtnZoneMP4?)((CVskCollection)this).DefaultZone;
        // Null clears the default zone. A non-null value must be a CGameCtnZone.
        set => ((CVskCollection)this).DefaultZone = value is null ? null : value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapMP4? IconFid
    {
        get => (IPlugBitmapMP4?)((CVskCollection)this).IconFid;
        set => ((CVskCollection)this).IconFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapMP4? IconSmallFid
    {
        get => (IPlugBitmapMP4?)((CVskCollection)this).IconSmallFid;
        set => ((CVskCollection)this).IconSmallFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
