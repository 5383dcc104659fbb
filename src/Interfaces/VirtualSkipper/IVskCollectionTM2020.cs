/*
 * Maps TM2020 interface members onto a CVskCollection by casting the implementing object to that
 * class and using its properties as the only storage. Getters cast each stored node to the TM2020
 * interface, and a null property reads as null. Setters convert incoming values back to the
 * concrete engine class, clear the property on null, and throw ArgumentException for anything that
 * is not a GBX.NET node. The zone list is exposed through a new scoped wrapper per read and
 * replaced by a converted copy per write.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.VirtualSkipper;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.VirtualSkipper;

public interface IVskCollectionTM2020
{
    IReadOnlyList<IGameCtnZoneTM2020>? CompleteZoneList
    {
        // A null backing list stays null. Otherwise a new ScopedNodeList is created over the
        // node's interface references on every read.
        get => ((CVskCollection)this).CompleteZoneList is null ? null : new ScopedNodeList<CGameCtnZone, IGameCtnZoneTM2020>(((CVskCollection)this).GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList));
        // The stored list is a fresh instance built from a spread of the converted zones.
        set => ((CVskCollection)this).CompleteZoneList = value is null ? null : new([..value.ToNodes<CGameCtnZone, IGameCtnZoneTM2020>(false)]);
    }

    IGameCtnDecorationTM2020? DefaultDecoration
    {
        get => (IGameCtnDecorationTM2020?)((CVskCollection)this).DefaultDecoration;
        set => ((CVskCollection)this).DefaultDecoration = value is null ? null : value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IGameCtnZoneTM2020? DefaultZone
    {
        get => (IGameCtnZoneTM2020?)((CVskCollection)this).DefaultZone;
        // The as-cast admits only CGameCtnZone, so other non-null implementations throw
        // ArgumentException.
        set => ((CVskCollection)this).DefaultZone = value is null ? null : value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IconFid
    {
        get => (IPlugBitmapTM2020?)((CVskCollection)this).IconFid;
        set => ((CVskCollection)this).IconFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IconSmallFid
    {
        get => (IPlugBitmapTM2020?)((CVskCollection)this).IconSmallFid;
        // A small icon that is not a CPlugBitmap object is rejected with ArgumentException.
        set => ((CVskCollection)this).IconSmallFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
