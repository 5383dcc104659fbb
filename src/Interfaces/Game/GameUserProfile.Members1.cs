/*
 * Maps the input bindings config of a CGameUserProfile to a generic T0 interface type, casting
 * through object in each direction.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameUserProfileMembers1<T0> where T0 : class
{
    T0? InputBindingsConfig
    {
        get => (T0?)(object?)((CGameUserProfile)this).InputBindingsConfig;
        // A value that is not a CInputBindingsConfig throws ArgumentException. Null clears the
        // property.
        set => ((CGameUserProfile)this).InputBindingsConfig = value is null ? null : value as CInputBindingsConfig ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
