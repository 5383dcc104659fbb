/*
 * Presents a CVskCollection through MP3-typed members by casting the implementing object to that
 * class and forwarding each read and write to its properties. Single-node members cast to and from
 * the MP3 interfaces. A null value clears the property, and a value that is not a GBX.NET node
 * throws ArgumentException. The zone list is returned as a new wrapper per read and stored as a
 * new list of converted nodes per write.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.VirtualSkipper;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.VirtualSkipper;

public interface IVskCollectionMP3
{
    IReadOnlyList<IGameCtnZoneMP3>? CompleteZoneList
    {
        // Null only when the collection has no zone list. Otherwise each read makes a new
        // ScopedNodeList over the node's references.
        get => ((CVskCollection)this).CompleteZoneList is null ? null : new ScopedNodeList<CGameCtnZone, IGameCtnZoneMP3>(((CVskCollection)this).GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList));
        // The list stored is built from a spread of the converted zones, so it is a separate
        // instance from the argument.
        set => ((CVskCollection)this).CompleteZoneList = value is null ? null : new([..value.ToNodes<CGameCtnZone, IGameCtnZoneMP3>(false)]);
    }

    IGameCtnDecorationMP3? DefaultDecoration
    {
        get => (IGameCtnDecorationMP3?)((CVskCollection)this).DefaultDecoration;
        // Only CGameCtnDecoration instances pass the as-cast. Other non-null implementations throw
        // instead of being stored.
        set => ((CVskCollection)this).DefaultDecoration = value is null ? null : value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IGameCtnZoneMP3? DefaultZone
    {
        get => (IGameCtnZoneMP3?)((CVskCollection)this).DefaultZone;
        set => ((CVskCollection)this).DefaultZone = value is null ? null : value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapMP3? IconFid
    {
        get => (IPlugBitmapMP3?)((CVskCollection)this).IconFid;
        // Non-null icons must be CPlugBitmap objects, otherwise ArgumentException is thrown.
        set => ((CVskCollection)this).IconFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapMP3? IconSmallFid
    {
        get => (IPlugBitmapMP3?)((CVskCollection)this).IconSmallFid;
        set => ((CVskCollection)this).IconSmallFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
