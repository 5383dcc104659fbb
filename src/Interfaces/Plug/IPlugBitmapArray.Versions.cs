using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugBitmapArray"/> class (TMT format).
/// </summary>
public interface IPlugBitmapArrayTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapArray"/> class (MP4 format).
/// </summary>
public interface IPlugBitmapArrayMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapArray"/> class (TM2020 format).
/// </summary>
public interface IPlugBitmapArrayTM2020
{
}
