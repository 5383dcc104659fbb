/*
 * Exposes a CGameManialink3dStyle node's Mood as IGameManialink3dMood; setting null clears it, and
 * any non-CGameManialink3dMood value raises ArgumentException.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameManialink3dStyle : INod
{
    /// <summary>
    /// Mood
    /// </summary>
    IGameManialink3dMood? Mood { get => (IGameManialink3dMood?)((CGameManialink3dStyle)this).Mood; set => ((CGameManialink3dStyle)this).Mood = value is null ? null : value as CGameManialink3dMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
