/*
 * Exposes a CVskCollection node through IVskCollectionTM10, whose default property bodies cast
 * this to the concrete class and forward every read and write to its properties. Single-node
 * properties are cast on read; on write they accept null or the matching concrete node and throw
 * ArgumentException otherwise. CompleteZoneList is wrapped in a new ScopedNodeList on each read
 * and converted into a new NodeRefList on write.
 */
namespace GBX.NET.Interfaces.VirtualSkipper;

#line hidden

#pragma warning disable
/// <summary>
/// Must be implemented by CVskCollection or a subclass; any other implementer fails the cast in
/// each accessor with an InvalidCastException.
/// </summary>
public interface IVskCollectionTM10
{
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnZoneTM10>? CompleteZoneList
    {
        get => ((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).CompleteZoneList is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Game.CGameCtnZone, GBX.NET.Interfaces.Game.IGameCtnZoneTM10>(((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).GetCompleteZoneListInterfaceReferences, original: true, propertyName: nameof(CompleteZoneList));
        // A null value clears the concrete list. Otherwise every element is converted before the
        // new NodeRefList replaces the stored list.
        set { ((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).CompleteZoneList = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameCtnZone>(value.ToNodes<GBX.NET.Engines.Game.CGameCtnZone, GBX.NET.Interfaces.Game.IGameCtnZoneTM10>(original: false)); }
    }

    GBX.NET.Interfaces.Game.IGameCtnDecorationTM10? DefaultDecoration
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnDecorationTM10?)((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).DefaultDecoration;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CVskCollection)this);
              GBX.NET.Engines.Game.CGameCtnDecoration? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnDecoration __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.DefaultDecoration = __newValue; }
    }

    GBX.NET.Interfaces.Game.IGameCtnZoneTM10? DefaultZone
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnZoneTM10?)((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).DefaultZone;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CVskCollection)this);
              // DefaultZone is a separate concrete property from CompleteZoneList, and this setter
              // checks only the node type.
              GBX.NET.Engines.Game.CGameCtnZone? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnZone __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.DefaultZone = __newValue; }
    }

    GBX.NET.Interfaces.Plug.IPlugBitmapTM10? IconFid
    {
        get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM10?)((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).IconFid;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CVskCollection)this);
              GBX.NET.Engines.Plug.CPlugBitmap? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Plug.CPlugBitmap __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.IconFid = __newValue; }
    }

    /// <summary>
    /// Applies the same checks as IconFid but writes the separate IconSmallFid property.
    /// </summary>
    GBX.NET.Interfaces.Plug.IPlugBitmapTM10? IconSmallFid
    {
        get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM10?)((GBX.NET.Engines.VirtualSkipper.CVskCollection)this).IconSmallFid;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CVskCollection)this);
              GBX.NET.Engines.Plug.CPlugBitmap? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Plug.CPlugBitmap __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.IconSmallFid = __newValue; }
    }
}

#line default
#pragma warning restore
