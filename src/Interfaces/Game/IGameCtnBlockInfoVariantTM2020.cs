/*
 * Exposes the two trigger shapes of a CGameCtnBlockInfoVariant as IPlugSurfaceTM2020 for TM2020
 * callers. Each getter casts the stored CPlugSurface to that interface. Each setter clears the
 * field on null and otherwise requires a CPlugSurface, throwing ArgumentException for any other
 * implementation.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoVariantTM2020
{
    Interfaces.Plug.IPlugSurfaceTM2020? WaypointTriggerShape
    {
        get => (Interfaces.Plug.IPlugSurfaceTM2020?)((CGameCtnBlockInfoVariant)this).WaypointTriggerShape;
        set => ((CGameCtnBlockInfoVariant)this).WaypointTriggerShape = value is not null
            ? value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSurfaceTM2020? ScreenInteractionTriggerShape
    {
        get => (Interfaces.Plug.IPlugSurfaceTM2020?)((CGameCtnBlockInfoVariant)this).ScreenInteractionTriggerShape;
        set => ((CGameCtnBlockInfoVariant)this).ScreenInteractionTriggerShape = value is not null
            ? value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
