using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugSkel"/> class.
/// </summary>
public interface IPlugSkel
{
}

/// <summary>
/// An interface for the <see cref="CPlugSkel"/> class (MP4 format).
/// </summary>
public interface IPlugSkelMP4
{
}
