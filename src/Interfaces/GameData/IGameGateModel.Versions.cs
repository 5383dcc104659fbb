namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameGateModel"/> class (MP3 format).
/// </summary>
public interface IGameGateModelMP3
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameGateModel"/> class (TMT format).
/// </summary>
public interface IGameGateModelTMT
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameGateModel"/> class (MP4 format).
/// </summary>
public interface IGameGateModelMP4
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameGateModel"/> class (TM2020 format).
/// </summary>
public interface IGameGateModelTM2020
{
}
