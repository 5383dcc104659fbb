/*
 * Exposes a CGameTeleporterModel's spawn and trigger shape as interfaces. Null clears a reference,
 * and other classes throw ArgumentException.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

public interface IGameTeleporterModel
{
    IGameSpawnModel? Spawn
    {
        get => (IGameSpawnModel?)((CGameTeleporterModel)this).Spawn;
        set => ((CGameTeleporterModel)this).Spawn = value is null ? null : value as CGameSpawnModel ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    /// <summary>
    /// The cast of this is evaluated before the right-hand side, so an implementer that is not a
    /// teleporter fails before the value is examined.
    /// </summary>
    IPlugSurface? TriggerShape
    {
        get => (IPlugSurface?)((CGameTeleporterModel)this).TriggerShape;
        set => ((CGameTeleporterModel)this).TriggerShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
