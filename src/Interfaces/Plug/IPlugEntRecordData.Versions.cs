using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugEntRecordData"/> class.
/// </summary>
public interface IPlugEntRecordData
{
}

/// <summary>
/// An interface for the <see cref="CPlugEntRecordData"/> class (TM2020 format).
/// </summary>
public interface IPlugEntRecordDataTM2020
{
}
