using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugTrafficObjectParams"/> class.
/// </summary>
public interface IPlugTrafficObjectParams
{
}

/// <summary>
/// An interface for the <see cref="CPlugTrafficObjectParams"/> class (TMT format).
/// </summary>
public interface IPlugTrafficObjectParamsTMT
{
}
