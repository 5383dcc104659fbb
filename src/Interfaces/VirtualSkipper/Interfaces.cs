/*
 * Exposes a CVskCollection through six version-scoped interface views. Each view is implemented by
 * the node itself and offers the same five properties, typed to that view's zone, decoration and
 * bitmap interfaces. Every property reads or writes the matching field on the underlying
 * CVskCollection, so all views of one object share one state, and a change made through one view
 * shows through the others. Getters cast the stored node to the view's interface type. Setters
 * accept only real GBX.NET node instances and reject any other implementation of the interface
 * with an ArgumentException.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.VirtualSkipper;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.VirtualSkipper;

namespace GBX.NET.Interfaces.VirtualSkipper;

public partial interface IVskCollectionTMPU
{
    /// <summary>
    /// Casting through object lets an interface member reach the implementing class. It only
    /// succeeds when the object behind this view is a CVskCollection; otherwise every member here
    /// fails with an InvalidCastException.
    /// </summary>
    private CVskCollection Node => (CVskCollection)(object)this;
    /// <summary>
    /// A fresh exception is built on each access. Its parameter name "value" matches the implicit
    /// parameter of the setters that throw it.
    /// </summary>
    private static ArgumentException NodeIsRequired => new("A GBX.NET node is required.", "value");

    public IReadOnlyList<IGameCtnZoneTMPU>? CompleteZoneList
    {
        get
        {
            // A null zone list on the node stays null here rather than becoming an empty list, so
            // callers can tell an absent list from an empty one.
            if (Node.CompleteZoneList is not null)
                return new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMPU>(Node.GetCompleteZoneListInterfaceReferences, original: true);

            return null;
        }
        // The incoming items are converted back to CGameCtnZone nodes and placed in a new
        // NodeRefList, so the node never holds the caller's list object. Assigning null clears the
        // list.
        set => Node.CompleteZoneList = value is not null ? new NodeRefList<CGameCtnZone>(value.ToNodes<CGameCtnZone, IGameCtnZoneTMPU>()) : null;
    }

    public IGameCtnDecorationTMPU? DefaultDecoration
    {
        get => (IGameCtnDecorationTMPU?)Node.DefaultDecoration;
        // There are three cases. A CGameCtnDecoration is stored as is, null clears the field, and
        // any other implementation of the interface reaches the throw before the assignment,
        // leaving the field unchanged.
        set => Node.DefaultDecoration = value as CGameCtnDecoration ?? (value is null ? null : throw NodeIsRequired);
    }

    public IGameCtnZoneTMPU? DefaultZone
    {
        // With the explicit cast, a stored null passes through as null, but a stored zone that
        // does not implement this view's interface would throw InvalidCastException.
        get => (IGameCtnZoneTMPU?)Node.DefaultZone;
        set => Node.DefaultZone = value as CGameCtnZone ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMPU? IconFid
    {
        get => (IPlugBitmapTMPU?)Node.IconFid;
        // The icon setters follow the same rule as the decoration setter, restricting values to
        // CPlugBitmap instances.
        set => Node.IconFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMPU? IconSmallFid
    {
        get => (IPlugBitmapTMPU?)Node.IconSmallFid;
        set => Node.IconSmallFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }
}

public partial interface IVskCollectionTMSX
{
    /// <summary>
    /// Each view declares its own copies of these helpers because private interface members are
    /// visible only inside the interface that declares them.
    /// </summary>
    private CVskCollection Node => (CVskCollection)(object)this;
    private static ArgumentException NodeIsRequired => new("A GBX.NET node is required.", "value");

    public IReadOnlyList<IGameCtnZoneTMSX>? CompleteZoneList
    {
        get
        {
            if (Node.CompleteZoneList is not null)
                return new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMSX>(Node.GetCompleteZoneListInterfaceReferences, original: true);

            return null;
        }
        // An empty input list produces an empty NodeRefList, not null; only a null argument clears
        // the field.
        set => Node.CompleteZoneList = value is not null ? new NodeRefList<CGameCtnZone>(value.ToNodes<CGameCtnZone, IGameCtnZoneTMSX>()) : null;
    }

    public IGameCtnDecorationTMSX? DefaultDecoration
    {
        get => (IGameCtnDecorationTMSX?)Node.DefaultDecoration;
        set => Node.DefaultDecoration = value as CGameCtnDecoration ?? (value is null ? null : throw NodeIsRequired);
    }

    public IGameCtnZoneTMSX? DefaultZone
    {
        get => (IGameCtnZoneTMSX?)Node.DefaultZone;
        // Writing null through this view also clears DefaultZone as seen from every other view of
        // the same node.
        set => Node.DefaultZone = value as CGameCtnZone ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMSX? IconFid
    {
        get => (IPlugBitmapTMSX?)Node.IconFid;
        set => Node.IconFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMSX? IconSmallFid
    {
        get => (IPlugBitmapTMSX?)Node.IconSmallFid;
        set => Node.IconSmallFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }
}

public partial interface IVskCollectionTMNESWC
{
    private CVskCollection Node => (CVskCollection)(object)this;
    private static ArgumentException NodeIsRequired => new("A GBX.NET node is required.", "value");

    public IReadOnlyList<IGameCtnZoneTMNESWC>? CompleteZoneList
    {
        get
        {
            // The null check reads the field directly, so a wrapper is only created when there is
            // a list to expose.
            if (Node.CompleteZoneList is not null)
                return new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMNESWC>(Node.GetCompleteZoneListInterfaceReferences, original: true);

            return null;
        }
        set => Node.CompleteZoneList = value is not null ? new NodeRefList<CGameCtnZone>(value.ToNodes<CGameCtnZone, IGameCtnZoneTMNESWC>()) : null;
    }

    public IGameCtnDecorationTMNESWC? DefaultDecoration
    {
        get => (IGameCtnDecorationTMNESWC?)Node.DefaultDecoration;
        set => Node.DefaultDecoration = value as CGameCtnDecoration ?? (value is null ? null : throw NodeIsRequired);
    }

    public IGameCtnZoneTMNESWC? DefaultZone
    {
        get => (IGameCtnZoneTMNESWC?)Node.DefaultZone;
        set => Node.DefaultZone = value as CGameCtnZone ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMNESWC? IconFid
    {
        get => (IPlugBitmapTMNESWC?)Node.IconFid;
        // IconFid and IconSmallFid are separate fields on the node; setting one leaves the other
        // untouched.
        set => Node.IconFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMNESWC? IconSmallFid
    {
        get => (IPlugBitmapTMNESWC?)Node.IconSmallFid;
        set => Node.IconSmallFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }
}

public partial interface IVskCollectionTMU
{
    private CVskCollection Node => (CVskCollection)(object)this;
    private static ArgumentException NodeIsRequired => new("A GBX.NET node is required.", "value");

    public IReadOnlyList<IGameCtnZoneTMU>? CompleteZoneList
    {
        get
        {
            if (Node.CompleteZoneList is not null)
                return new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMU>(Node.GetCompleteZoneListInterfaceReferences, original: true);

            return null;
        }
        // The whole right-hand side is evaluated before the field is assigned, so an exception
        // thrown during conversion leaves the existing list in place.
        set => Node.CompleteZoneList = value is not null ? new NodeRefList<CGameCtnZone>(value.ToNodes<CGameCtnZone, IGameCtnZoneTMU>()) : null;
    }

    public IGameCtnDecorationTMU? DefaultDecoration
    {
        get => (IGameCtnDecorationTMU?)Node.DefaultDecoration;
        set => Node.DefaultDecoration = value as CGameCtnDecoration ?? (value is null ? null : throw NodeIsRequired);
    }

    public IGameCtnZoneTMU? DefaultZone
    {
        get => (IGameCtnZoneTMU?)Node.DefaultZone;
        set => Node.DefaultZone = value as CGameCtnZone ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMU? IconFid
    {
        get => (IPlugBitmapTMU?)Node.IconFid;
        set => Node.IconFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMU? IconSmallFid
    {
        get => (IPlugBitmapTMU?)Node.IconSmallFid;
        set => Node.IconSmallFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }
}

public partial interface IVskCollectionVSK5
{
    private CVskCollection Node => (CVskCollection)(object)this;
    private static ArgumentException NodeIsRequired => new("A GBX.NET node is required.", "value");

    public IReadOnlyList<IGameCtnZoneVSK5>? CompleteZoneList
    {
        get
        {
            if (Node.CompleteZoneList is not null)
                return new ScopedNodeList<CGameCtnZone, IGameCtnZoneVSK5>(Node.GetCompleteZoneListInterfaceReferences, original: true);

            return null;
        }
        set => Node.CompleteZoneList = value is not null ? new NodeRefList<CGameCtnZone>(value.ToNodes<CGameCtnZone, IGameCtnZoneVSK5>()) : null;
    }

    public IGameCtnDecorationVSK5? DefaultDecoration
    {
        get => (IGameCtnDecorationVSK5?)Node.DefaultDecoration;
        // The value must be the node object itself; a wrapper or proxy that merely implements
        // IGameCtnDecorationVSK5 is refused.
        set => Node.DefaultDecoration = value as CGameCtnDecoration ?? (value is null ? null : throw NodeIsRequired);
    }

    public IGameCtnZoneVSK5? DefaultZone
    {
        get => (IGameCtnZoneVSK5?)Node.DefaultZone;
        set => Node.DefaultZone = value as CGameCtnZone ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapVSK5? IconFid
    {
        get => (IPlugBitmapVSK5?)Node.IconFid;
        set => Node.IconFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapVSK5? IconSmallFid
    {
        get => (IPlugBitmapVSK5?)Node.IconSmallFid;
        set => Node.IconSmallFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }
}

public partial interface IVskCollectionTMF
{
    private CVskCollection Node => (CVskCollection)(object)this;
    private static ArgumentException NodeIsRequired => new("A GBX.NET node is required.", "value");

    public IReadOnlyList<IGameCtnZoneTMF>? CompleteZoneList
    {
        get
        {
            if (Node.CompleteZoneList is not null)
                return new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMF>(Node.GetCompleteZoneListInterfaceReferences, original: true);

            return null;
        }
        // Replacing the list through this view changes what CompleteZoneList returns from every
        // other view, since all of them read the same node field.
        set => Node.CompleteZoneList = value is not null ? new NodeRefList<CGameCtnZone>(value.ToNodes<CGameCtnZone, IGameCtnZoneTMF>()) : null;
    }

    public IGameCtnDecorationTMF? DefaultDecoration
    {
        get => (IGameCtnDecorationTMF?)Node.DefaultDecoration;
        set => Node.DefaultDecoration = value as CGameCtnDecoration ?? (value is null ? null : throw NodeIsRequired);
    }

    public IGameCtnZoneTMF? DefaultZone
    {
        get => (IGameCtnZoneTMF?)Node.DefaultZone;
        set => Node.DefaultZone = value as CGameCtnZone ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMF? IconFid
    {
        get => (IPlugBitmapTMF?)Node.IconFid;
        set => Node.IconFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }

    public IPlugBitmapTMF? IconSmallFid
    {
        get => (IPlugBitmapTMF?)Node.IconSmallFid;
        // As with every setter here, the type check happens before the assignment, so a rejected
        // value never overwrites the current small icon.
        set => Node.IconSmallFid = value as CPlugBitmap ?? (value is null ? null : throw NodeIsRequired);
    }
}
