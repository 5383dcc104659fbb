/*
 * Narrows StyleSheet to IControlStyleSheetTMU but still stores into CGameMenu.StyleSheet, the same
 * property that IGameMenu.StyleSheet uses, so a set through either view shows in both.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Interfaces.Game;

public interface IGameMenuTMU : IGameMenu
{
    /// <summary>
    /// Style sheet
    /// </summary>
    new IControlStyleSheetTMU? StyleSheet { get => (IControlStyleSheetTMU?)((CGameMenu)this).StyleSheet; set => ((CGameMenu)this).StyleSheet = value is null ? null : value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
