using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugDecalModel"/> class (TMT format).
/// </summary>
public interface IPlugDecalModelTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugDecalModel"/> class (MP4 format).
/// </summary>
public interface IPlugDecalModelMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugDecalModel"/> class (TM2020 format).
/// </summary>
public interface IPlugDecalModelTM2020
{
}
