using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class.
/// </summary>
public interface IPlugBitmapApply
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TM10 format).
/// </summary>
public interface IPlugBitmapApplyTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TMPU format).
/// </summary>
public interface IPlugBitmapApplyTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TMSX format).
/// </summary>
public interface IPlugBitmapApplyTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TMNESWC format).
/// </summary>
public interface IPlugBitmapApplyTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TMU format).
/// </summary>
public interface IPlugBitmapApplyTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (VSK5 format).
/// </summary>
public interface IPlugBitmapApplyVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TMF format).
/// </summary>
public interface IPlugBitmapApplyTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (MP3 format).
/// </summary>
public interface IPlugBitmapApplyMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TMT format).
/// </summary>
public interface IPlugBitmapApplyTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (MP4 format).
/// </summary>
public interface IPlugBitmapApplyMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapApply"/> class (TM2020 format).
/// </summary>
public interface IPlugBitmapApplyTM2020
{
}
