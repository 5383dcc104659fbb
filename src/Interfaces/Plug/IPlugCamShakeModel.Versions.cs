using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugCamShakeModel"/> class.
/// </summary>
public interface IPlugCamShakeModel
{
}

/// <summary>
/// An interface for the <see cref="CPlugCamShakeModel"/> class (TMT format).
/// </summary>
public interface IPlugCamShakeModelTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugCamShakeModel"/> class (MP4 format).
/// </summary>
public interface IPlugCamShakeModelMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugCamShakeModel"/> class (TM2020 format).
/// </summary>
public interface IPlugCamShakeModelTM2020
{
}
