/*
 * Exposes a profile's input binding configs as an interface list, wrapping the stored node list on
 * read and converting back to nodes on write.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
using GBX.NET.Interfaces.Input;

namespace GBX.NET.Interfaces.Game;

public interface IGameUserProfileTM2020
{
	IReadOnlyList<IInputBindingsConfigTM2020>? InputBindingsConfigs
	{
		// Casts this to CGameUserProfile, so any other implementer throws InvalidCastException; a
		// null list stays null.
		get => ((CGameUserProfile)this).InputBindingsConfigs is null
			? null
			: new ScopedNodeList<CInputBindingsConfig, IInputBindingsConfigTM2020>(((CGameUserProfile)this).GetInputBindingsConfigsInterfaceReferences, true, "InputBindingsConfigs");
		// Assigning null clears the stored list.
		set => ((CGameUserProfile)this).InputBindingsConfigs = value is null
			? null
			: new NodeRefList<CInputBindingsConfig>(NodeInterfaceReferences.ToNodes<CInputBindingsConfig, IInputBindingsConfigTM2020>(value, false));
	}
}
