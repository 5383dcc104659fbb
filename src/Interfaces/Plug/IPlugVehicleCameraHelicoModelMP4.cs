using System;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Type of helicopter camera model
/// </summary>
public interface IPlugVehicleCameraHelicoModelMP4
{
	/// <summary>
	/// Camera shaking
	/// </summary>
	IPlugCamShakeModelMP4 Shake
	{
		// The cast succeeds only when the node class implements the MP4 shake interface; a null
		// field yields null.
		get => (IPlugCamShakeModelMP4)((CPlugVehicleCameraHelicoModel)this).Shake;
		// Null clears Shake. Non-null values must be real CPlugCamShakeModel nodes, otherwise
		// ArgumentException is thrown.
		set => ((CPlugVehicleCameraHelicoModel)this).Shake = value is null ? null : value as CPlugCamShakeModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
