/*
 * Gives user profiles a TM2020-typed list of input binding configs. The stored node list is
 * wrapped for reading and converted back to concrete nodes on assignment.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
using GBX.NET.Interfaces.Input;

namespace GBX.NET.Interfaces.Game;

public interface IGameUserProfileTM2020
{
    IReadOnlyList<IInputBindingsConfigTM2020>? InputBindingsConfigs
    {
        get
        {
            var list = ((CGameUserProfile)this).InputBindingsConfigs;
            // The result is null when the backing list is null. Otherwise the wrapper is built
            // from GetInputBindingsConfigsInterfaceReferences.
            return list is not null ? new ScopedNodeList<CInputBindingsConfig, IInputBindingsConfigTM2020>(((CGameUserProfile)this).GetInputBindingsConfigsInterfaceReferences, true, nameof(InputBindingsConfigs)) : null;
        }
        // Each assigned element is converted to a CInputBindingsConfig, and the stored list is
        // replaced with a new NodeRefList.
        set => ((CGameUserProfile)this).InputBindingsConfigs = value is null ? null : new NodeRefList<CInputBindingsConfig>(NodeInterfaceReferences.ToNodes<CInputBindingsConfig, IInputBindingsConfigTM2020>(value, false));
    }
}
