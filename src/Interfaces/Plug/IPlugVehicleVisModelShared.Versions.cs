using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugVehicleVisModelShared"/> class.
/// </summary>
public interface IPlugVehicleVisModelShared
{
}

/// <summary>
/// An interface for the <see cref="CPlugVehicleVisModelShared"/> class (MP3 format).
/// </summary>
public interface IPlugVehicleVisModelSharedMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugVehicleVisModelShared"/> class (TMT format).
/// </summary>
public interface IPlugVehicleVisModelSharedTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugVehicleVisModelShared"/> class (MP4 format).
/// </summary>
public interface IPlugVehicleVisModelSharedMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugVehicleVisModelShared"/> class (TM2020 format).
/// </summary>
public interface IPlugVehicleVisModelSharedTM2020
{
}
