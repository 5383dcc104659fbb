using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TM10 format).
/// </summary>
public interface IPlugSolidTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TMPU format).
/// </summary>
public interface IPlugSolidTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TMSX format).
/// </summary>
public interface IPlugSolidTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TMNESWC format).
/// </summary>
public interface IPlugSolidTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TMU format).
/// </summary>
public interface IPlugSolidTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (VSK5 format).
/// </summary>
public interface IPlugSolidVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TMF format).
/// </summary>
public interface IPlugSolidTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (MP3 format).
/// </summary>
public interface IPlugSolidMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (TMT format).
/// </summary>
public interface IPlugSolidTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugSolid"/> class (MP4 format).
/// </summary>
public interface IPlugSolidMP4
{
}
