using System;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Type of race camera model
/// </summary>
public interface IPlugVehicleCameraRaceModelTMT
{
	/// <summary>
	/// Camera shaking
	/// </summary>
	IPlugCamShakeModelTMT Shake
	{
		// Same cast rule as the helicopter camera: the node must implement the TMT shake
		// interface, and null passes through.
		get => (IPlugCamShakeModelTMT)((CPlugVehicleCameraRaceModel)this).Shake;
		// Only an actual CPlugCamShakeModel node is stored. Null clears the field, and other
		// implementers throw.
		set => ((CPlugVehicleCameraRaceModel)this).Shake = value is null ? null : value as CPlugCamShakeModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
