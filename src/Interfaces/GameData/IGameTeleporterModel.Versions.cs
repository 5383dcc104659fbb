namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTeleporterModel"/> class (MP3 format).
/// </summary>
public interface IGameTeleporterModelMP3
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTeleporterModel"/> class (TMT format).
/// </summary>
public interface IGameTeleporterModelTMT
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTeleporterModel"/> class (MP4 format).
/// </summary>
public interface IGameTeleporterModelMP4
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameTeleporterModel"/> class (TM2020 format).
/// </summary>
public interface IGameTeleporterModelTM2020
{
}
