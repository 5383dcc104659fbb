using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// Declares no members of its own; <see cref="Game.IGamePlayerProfileChunk_AccountSettings"/>
/// derives from it, so a <see cref="CGamePlayerProfileChunk_AccountSettings"/> takes it on.
/// No class of its own stands for it.
/// </summary>
public interface IMwTaskOwner
{
}
