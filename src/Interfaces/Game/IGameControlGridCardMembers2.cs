/*
 * Exposes a grid card's card manager as a caller-chosen reference type T0, and both accessors
 * forward to the CardManager property of the CGameControlGridCard that implements this interface.
 */
namespace GBX.NET.Interfaces.Game;

#pragma warning disable

using System;
using System.ComponentModel;
using CGameControlGrid = GBX.NET.Engines.Game.CGameControlGrid;
using CGameControlCardManager = GBX.NET.Engines.Game.CGameControlCardManager;
using CGameControlGridCard = GBX.NET.Engines.Game.CGameControlGridCard;
using CMwCmdBlockMain = GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
using CControlLayout = GBX.NET.Engines.Control.CControlLayout;
using CControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;
using CSceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameControlGridCardMembers2<T0> where T0 : class
{
    public T0 CardManager
    {
        // The cast goes through object so that the compiler accepts a conversion to the type
        // parameter. Null passes through, and a stored manager that is not a T0 throws
        // InvalidCastException.
        get => (T0)(object)((CGameControlGridCard)this).CardManager;
        // Null clears the manager. Any value that is not a CGameControlCardManager is rejected
        // with ArgumentException instead of being stored.
        set => ((CGameControlGridCard)this).CardManager = value == null ? null : value as CGameControlCardManager ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
