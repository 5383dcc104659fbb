using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class.
/// </summary>
public interface IFuncTree
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TM10 format).
/// </summary>
public interface IFuncTreeTM10
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TMPU format).
/// </summary>
public interface IFuncTreeTMPU
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TMSX format).
/// </summary>
public interface IFuncTreeTMSX
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TMNESWC format).
/// </summary>
public interface IFuncTreeTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TMU format).
/// </summary>
public interface IFuncTreeTMU
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (VSK5 format).
/// </summary>
public interface IFuncTreeVSK5
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TMF format).
/// </summary>
public interface IFuncTreeTMF
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (MP3 format).
/// </summary>
public interface IFuncTreeMP3
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TMT format).
/// </summary>
public interface IFuncTreeTMT
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (MP4 format).
/// </summary>
public interface IFuncTreeMP4
{
}

/// <summary>
/// An interface for the <see cref="CFuncTree"/> class (TM2020 format).
/// </summary>
public interface IFuncTreeTM2020
{
}
