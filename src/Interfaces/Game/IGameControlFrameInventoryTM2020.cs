/*
 * Provides TM2020-typed layout, legacy style and motion access on a CGameControlFrameInventory by
 * casting this to that class in each member. Getters cast the engine node to its TM2020 interface,
 * and setters store null or an engine node of the exact expected class.
 */
namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryTM2020
{
    Interfaces.Control.IControlLayoutTM2020? Layout
    {
        get => (Interfaces.Control.IControlLayoutTM2020?)((Engines.Game.CGameControlFrameInventory)this).Layout;
        // Any value that is not a CControlLayout throws ArgumentException naming value, and no
        // assignment happens.
        set => ((Engines.Game.CGameControlFrameInventory)this).Layout = value is not null ? (value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Control.IControlStyleTM2020? LegacyStyle
    {
        get => (Interfaces.Control.IControlStyleTM2020?)((Engines.Game.CGameControlFrameInventory)this).LegacyStyle;
        set => ((Engines.Game.CGameControlFrameInventory)this).LegacyStyle = value is not null ? (value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
    Interfaces.Motion.IMotionTM2020? Motion
    {
        get => (Interfaces.Motion.IMotionTM2020?)((Engines.Game.CGameControlFrameInventory)this).Motion;
        // Null clears Motion; only a CMotion instance is stored.
        set => ((Engines.Game.CGameControlFrameInventory)this).Motion = value is not null ? (value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }
}
