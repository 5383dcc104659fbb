using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

#region Interfaces

/// <summary>
/// Traffic element.
/// </summary>
public interface IGameCtnChallengeTrafficElemDesc
{
	/// <summary>
	/// The parameters for the vehicle model.
	/// </summary>
	public IPlugTrafficObjectParams? Model
	{
		// Throws InvalidCastException if the stored model does not implement
		// IPlugTrafficObjectParams.
		get => (IPlugTrafficObjectParams?)((CGameCtnChallengeTrafficElemDesc)(object)this).Model;
		// Any implementation of the interface that is not a CPlugTrafficObjectParams node is
		// rejected with ArgumentException.
		set => ((CGameCtnChallengeTrafficElemDesc)(object)this).Model = value is null
			? null
			: (object)value as CPlugTrafficObjectParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// Traffic element.
/// </summary>
public interface IGameCtnChallengeTrafficElemDescTMT
{
	/// <summary>
	/// The parameters for the vehicle model.
	/// </summary>
	public IPlugTrafficObjectParamsTMT? Model
	{
		// Same backing Model as the non-TMT interface, seen through the TMT interface.
		get => (IPlugTrafficObjectParamsTMT?)((CGameCtnChallengeTrafficElemDesc)(object)this).Model;
		// Same backing node type as the non-TMT view, so both interfaces write the same field.
		set => ((CGameCtnChallengeTrafficElemDesc)(object)this).Model = value is null
			? null
			: (object)value as CPlugTrafficObjectParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion
