namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTurbineModel"/> class.
/// </summary>
public interface IGameTurbineModel
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTurbineModel"/> class (MP3 format).
/// </summary>
public interface IGameTurbineModelMP3
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTurbineModel"/> class (TMT format).
/// </summary>
public interface IGameTurbineModelTMT
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTurbineModel"/> class (MP4 format).
/// </summary>
public interface IGameTurbineModelMP4
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTurbineModel"/> class (TM2020 format).
/// </summary>
public interface IGameTurbineModelTM2020
{
}
