/*
 * Maps the game skin of a CGameSkinnedNod to a generic T0 interface type for the interfaces that
 * share it.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameSkinnedNodMembers1<T0> where T0 : class
{
    T0? GameSkin
    {
        get => (T0?)(object?)((CGameSkinnedNod)this).GameSkin;
        // Null clears the skin. A non-null T0 must be a CPlugGameSkin, or ArgumentException is
        // thrown.
        set => ((CGameSkinnedNod)this).GameSkin = value is null ? null : value as CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
