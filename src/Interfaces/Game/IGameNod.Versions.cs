using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameNod"/> class.
/// </summary>
public interface IGameNod
{
    /// <summary>
    /// Name of the node.
    /// </summary>
    string? Name { get; set; }
}
