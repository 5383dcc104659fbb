/*
 * Generic, editor-hidden view of a scores control's player card model frame.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGamePlaygroundControlScoresMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Casts go through object because T0 has no compile-time link to CControlFrame, so a
    /// mismatched T0 fails only at runtime.
    /// </summary>
    T0 CardModelPlayer { get => (T0)(object)((CGamePlaygroundControlScores)this).CardModelPlayer!; set => ((CGamePlaygroundControlScores)this).CardModelPlayer = (CControlFrame?)(object?)value; }
}
