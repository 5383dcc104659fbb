/*
 * Shares CGameResources members across generic interface types. The type parameters stand for the
 * audio balance, bitmap and game skin interfaces, and the accessors cast between them and the
 * concrete nodes.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// EditorBrowsable Never hides this helper interface from editor completion lists.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameResourcesMembers1<T0, T1, T2>
    where T0 : class
    where T1 : class
    where T2 : class
{
    /// <summary>
    /// The three audio balance properties share T0, so one interface type serves all of them.
    /// </summary>
    T0? AudioBalance_Base
    {
        // The cast goes through object because there is no compile-time conversion from
        // CPlugAudioBalance to an open T0. If the node does not implement T0, the cast throws
        // InvalidCastException at run time.
        get => (T0?)(object?)((CGameResources)this).AudioBalance_Base;
        // Null clears the node. A non-null T0 that is not a CPlugAudioBalance throws
        // ArgumentException.
        set => ((CGameResources)this).AudioBalance_Base = value is null ? null : value as CPlugAudioBalance ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? AudioBalance_Editor
    {
        get => (T0?)(object?)((CGameResources)this).AudioBalance_Editor;
        set => ((CGameResources)this).AudioBalance_Editor = value is null ? null : value as CPlugAudioBalance ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? AudioBalance_Menus
    {
        get => (T0?)(object?)((CGameResources)this).AudioBalance_Menus;
        set => ((CGameResources)this).AudioBalance_Menus = value is null ? null : value as CPlugAudioBalance ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? BitmapCubeMenuManiaPlanet3d
    {
        get => (T1?)(object?)((CGameResources)this).BitmapCubeMenuManiaPlanet3d;
        // Both bitmap properties share T1 and require a CPlugBitmap when set.
        set => ((CGameResources)this).BitmapCubeMenuManiaPlanet3d = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? BitmapTeamEmblems
    {
        get => (T1?)(object?)((CGameResources)this).BitmapTeamEmblems;
        set => ((CGameResources)this).BitmapTeamEmblems = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T2? StationGameSkin
    {
        get => (T2?)(object?)((CGameResources)this).StationGameSkin;
        // The game skin uses T2, and any non-null value must be a CPlugGameSkin.
        set => ((CGameResources)this).StationGameSkin = value is null ? null : value as CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
