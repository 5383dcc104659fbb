using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugAudioBalance"/> class (TM2020 format).
/// </summary>
public interface IPlugAudioBalanceTM2020
{
}
