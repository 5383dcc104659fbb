using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class.
/// </summary>
public interface IPlugSound
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TM10 format).
/// </summary>
public interface IPlugSoundTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TMPU format).
/// </summary>
public interface IPlugSoundTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TMSX format).
/// </summary>
public interface IPlugSoundTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TMNESWC format).
/// </summary>
public interface IPlugSoundTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TMU format).
/// </summary>
public interface IPlugSoundTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (VSK5 format).
/// </summary>
public interface IPlugSoundVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TMF format).
/// </summary>
public interface IPlugSoundTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TMT format).
/// </summary>
public interface IPlugSoundTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (MP4 format).
/// </summary>
public interface IPlugSoundMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugSound"/> class (TM2020 format).
/// </summary>
public interface IPlugSoundTM2020
{
}
