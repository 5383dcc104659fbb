using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGamePlayerProfileChunk"/> class.
/// </summary>
public interface IGamePlayerProfileChunk : MwFoundations.IMwNod
{
}
