using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TM10 format).
/// </summary>
public interface ISceneObjectLinkTM10
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TMPU format).
/// </summary>
public interface ISceneObjectLinkTMPU
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TMSX format).
/// </summary>
public interface ISceneObjectLinkTMSX
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TMNESWC format).
/// </summary>
public interface ISceneObjectLinkTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TMU format).
/// </summary>
public interface ISceneObjectLinkTMU
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (VSK5 format).
/// </summary>
public interface ISceneObjectLinkVSK5
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TMF format).
/// </summary>
public interface ISceneObjectLinkTMF
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (MP3 format).
/// </summary>
public interface ISceneObjectLinkMP3
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TMT format).
/// </summary>
public interface ISceneObjectLinkTMT
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (MP4 format).
/// </summary>
public interface ISceneObjectLinkMP4
{
}

/// <summary>
/// An interface for the <see cref="CSceneObjectLink"/> class (TM2020 format).
/// </summary>
public interface ISceneObjectLinkTM2020
{
}
