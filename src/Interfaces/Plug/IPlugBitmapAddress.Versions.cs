using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class.
/// </summary>
public interface IPlugBitmapAddress
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TM10 format).
/// </summary>
public interface IPlugBitmapAddressTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TMPU format).
/// </summary>
public interface IPlugBitmapAddressTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TMSX format).
/// </summary>
public interface IPlugBitmapAddressTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TMNESWC format).
/// </summary>
public interface IPlugBitmapAddressTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (VSK5 format).
/// </summary>
public interface IPlugBitmapAddressVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TMF format).
/// </summary>
public interface IPlugBitmapAddressTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (MP3 format).
/// </summary>
public interface IPlugBitmapAddressMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TMT format).
/// </summary>
public interface IPlugBitmapAddressTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (MP4 format).
/// </summary>
public interface IPlugBitmapAddressMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugBitmapAddress"/> class (TM2020 format).
/// </summary>
public interface IPlugBitmapAddressTM2020
{
}
