using System;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Type of race camera model
/// </summary>
public interface IPlugVehicleCameraRaceModelMP4
{
	/// <summary>
	/// Camera shaking
	/// </summary>
	IPlugCamShakeModelMP4 Shake
	{
		// Same cast rule as the helicopter camera: the node must implement the MP4 shake
		// interface, and null passes through.
		get => (IPlugCamShakeModelMP4)((CPlugVehicleCameraRaceModel)this).Shake;
		// Only an actual CPlugCamShakeModel node is stored. Null clears the field, and other
		// implementers throw.
		set => ((CPlugVehicleCameraRaceModel)this).Shake = value is null ? null : value as CPlugCamShakeModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
