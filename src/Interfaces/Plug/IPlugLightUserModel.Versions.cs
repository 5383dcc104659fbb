using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugLightUserModel"/> class.
/// </summary>
public interface IPlugLightUserModel
{
}
