using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugVFXFile"/> class (TM2020 format).
/// </summary>
public interface IPlugVFXFileTM2020
{
}
