using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugScriptWithSettings"/> class.
/// </summary>
public interface IPlugScriptWithSettings
{
}
