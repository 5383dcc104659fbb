using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TM10 format).
/// </summary>
public interface IPlugBitmapTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TMPU format).
/// </summary>
public interface IPlugBitmapTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TMSX format).
/// </summary>
public interface IPlugBitmapTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TMNESWC format).
/// </summary>
public interface IPlugBitmapTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TMU format).
/// </summary>
public interface IPlugBitmapTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (VSK5 format).
/// </summary>
public interface IPlugBitmapVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TMF format).
/// </summary>
public interface IPlugBitmapTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (MP3 format).
/// </summary>
public interface IPlugBitmapMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (TMT format).
/// </summary>
public interface IPlugBitmapTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmap"/> class (MP4 format).
/// </summary>
public interface IPlugBitmapMP4
{
}
