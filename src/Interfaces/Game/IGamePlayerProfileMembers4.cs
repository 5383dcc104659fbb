/*
 * Forwards a generic BindingsForCompatConfig to CGamePlayerProfile, hidden from editor completion.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers4<T0> where T0 : class
{
    public T0? BindingsForCompatConfig
    {
        // Casting through object allows converting to T0; mismatched types throw.
        get => (T0?)(object?)((CGamePlayerProfile)this).BindingsForCompatConfig;
        set => ((CGamePlayerProfile)this).BindingsForCompatConfig = (CInputBindingsConfig?)(object?)value;
    }
}
