using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugBitmapApplyArray"/> class (TMT format).
/// </summary>
public interface IPlugBitmapApplyArrayTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApplyArray"/> class (MP4 format).
/// </summary>
public interface IPlugBitmapApplyArrayMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApplyArray"/> class (TM2020 format).
/// </summary>
public interface IPlugBitmapApplyArrayTM2020
{
}
