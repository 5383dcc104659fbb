/*
 * Supplies the paging buttons and page-counter entry of a CGameControlGrid under type parameters,
 * so the same member set can be reused with whatever types an implementing interface chooses.
 * Getters read the concrete property and cast it through object to T0 or T1. Setters write only
 * null or the concrete control type, whatever T0 or T1 is. Every member casts this to
 * CGameControlGrid, so the implementing class must be that grid or each access throws
 * InvalidCastException.
 */
#pragma warning disable

using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// EditorBrowsable(Never) hides the interface from IntelliSense. The only constraint on T0 and T1
/// is class, so the compiler cannot check that T0 fits a CControlButton or that T1 fits a
/// CControlEntry.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameControlGridMembers2<T0, T1>
    where T0 : class
    where T1 : class
{
    T0? ButtonFastNextPage
    {
        get
        {
            // Going through object lets the compiler accept a cast to an open type parameter. At
            // run time, a stored button that is not a T0 throws InvalidCastException, and null
            // comes back as null.
            return (T0?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonFastNextPage;
        }
        set
        {
            // The test is against CControlButton regardless of T0, so a T0 value that is not such
            // a button throws ArgumentException and the grid keeps its old button.
            if (value is null || value is GBX.NET.Engines.Control.CControlButton)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonFastNextPage = value as GBX.NET.Engines.Control.CControlButton;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    T0? ButtonFastPreviousPage
    {
        get
        {
            return (T0?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonFastPreviousPage;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlButton)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonFastPreviousPage = value as GBX.NET.Engines.Control.CControlButton;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    /// <summary>
    /// The first-page, last-page, next-page and previous-page buttons below repeat this pattern,
    /// each backed by its own CControlButton property.
    /// </summary>
    T0? ButtonFirstPage
    {
        get
        {
            return (T0?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonFirstPage;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlButton)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonFirstPage = value as GBX.NET.Engines.Control.CControlButton;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    T0? ButtonLastPage
    {
        get
        {
            return (T0?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonLastPage;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlButton)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonLastPage = value as GBX.NET.Engines.Control.CControlButton;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    T0? ButtonNextPage
    {
        get
        {
            return (T0?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonNextPage;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlButton)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonNextPage = value as GBX.NET.Engines.Control.CControlButton;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    T0? ButtonPreviousPage
    {
        get
        {
            return (T0?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonPreviousPage;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlButton)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).ButtonPreviousPage = value as GBX.NET.Engines.Control.CControlButton;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    /// <summary>
    /// The page counter uses T1 rather than T0 because its underlying property holds a
    /// CControlEntry, not a button.
    /// </summary>
    T1? EntryPageCounter
    {
        get
        {
            return (T1?)(object?)((GBX.NET.Engines.Game.CGameControlGrid)this).EntryPageCounter;
        }
        set
        {
            // The same null-or-concrete rule as the button setters applies, checked against
            // CControlEntry, so a T1 that is some other class always throws here.
            if (value is null || value is GBX.NET.Engines.Control.CControlEntry)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).EntryPageCounter = value as GBX.NET.Engines.Control.CControlEntry;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }
}
