namespace GBX.NET.Interfaces.Input;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Input.CInputBindingsConfig"/> class.
/// </summary>
public interface IInputBindingsConfig
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Input.CInputBindingsConfig"/> class (MP3 format).
/// </summary>
public interface IInputBindingsConfigMP3
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Input.CInputBindingsConfig"/> class (TMT format).
/// </summary>
public interface IInputBindingsConfigTMT
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Input.CInputBindingsConfig"/> class (MP4 format).
/// </summary>
public interface IInputBindingsConfigMP4
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Input.CInputBindingsConfig"/> class (TM2020 format).
/// </summary>
public interface IInputBindingsConfigTM2020
{
}
