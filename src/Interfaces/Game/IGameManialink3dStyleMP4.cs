/*
 * Narrows Mood to IGameManialink3dMoodMP4 but stores into the same CGameManialink3dStyle.Mood
 * property as the base interface, so an assignment through either view shows in both.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameManialink3dStyleMP4 : IGameManialink3dStyle
{
    /// <summary>
    /// Mood
    /// </summary>
    new IGameManialink3dMoodMP4? Mood { get => (IGameManialink3dMoodMP4?)((CGameManialink3dStyle)this).Mood; set => ((CGameManialink3dStyle)this).Mood = value is null ? null : value as CGameManialink3dMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
