using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class.
/// </summary>
public interface IPlugMaterial
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TM10 format).
/// </summary>
public interface IPlugMaterialTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TMPU format).
/// </summary>
public interface IPlugMaterialTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TMSX format).
/// </summary>
public interface IPlugMaterialTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TMNESWC format).
/// </summary>
public interface IPlugMaterialTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TMU format).
/// </summary>
public interface IPlugMaterialTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (VSK5 format).
/// </summary>
public interface IPlugMaterialVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TMF format).
/// </summary>
public interface IPlugMaterialTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (MP3 format).
/// </summary>
public interface IPlugMaterialMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TMT format).
/// </summary>
public interface IPlugMaterialTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (MP4 format).
/// </summary>
public interface IPlugMaterialMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugMaterial"/> class (TM2020 format).
/// </summary>
public interface IPlugMaterialTM2020
{
}
