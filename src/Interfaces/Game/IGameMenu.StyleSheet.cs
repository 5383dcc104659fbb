/*
 * Maps StyleSheet onto CGameMenu.StyleSheet: reads cast the stored node to IControlStyleSheet,
 * null clears it, and a value that is not a CControlStyleSheet node is rejected with
 * ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Interfaces.Game;

public interface IGameMenu : IGameControlCard
{
    /// <summary>
    /// Style sheet
    /// </summary>
    IControlStyleSheet? StyleSheet { get => (IControlStyleSheet?)((CGameMenu)this).StyleSheet; set => ((CGameMenu)this).StyleSheet = value is null ? null : value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
