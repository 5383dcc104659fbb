using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnMediaShootParams"/> class (TMF format).
/// </summary>
public interface IGameCtnMediaShootParamsTMF
{
}
