using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugMediaClipList"/> class (TM2020 format).
/// </summary>
public interface IPlugMediaClipListTM2020
{
}
