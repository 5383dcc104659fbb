/*
 * Gives TM2020 interface views of the layout, legacy style and motion of a
 * CGameControlFrameInventoryManager. Every member casts this to that class, so any other
 * implementing class throws InvalidCastException on each access. Getters cast the stored node to
 * the TM2020 interface, and setters store only null or the matching concrete node type.
 */
#pragma warning disable

namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryManagerTM2020
{
    GBX.NET.Interfaces.Control.IControlLayoutTM2020 Layout
    {
        get
        {
            // This is an explicit cast, so null stays null, but a stored node lacking
            // IControlLayoutTM2020 throws InvalidCastException.
            return (GBX.NET.Interfaces.Control.IControlLayoutTM2020)((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Layout;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlLayout)
            {
                ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Layout = value as GBX.NET.Engines.Control.CControlLayout;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    GBX.NET.Interfaces.Control.IControlStyleTM2020 LegacyStyle
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlStyleTM2020)((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle;
        }
        set
        {
            // The check is against the concrete CControlStyle, not the interface, so a different
            // IControlStyleTM2020 implementation throws ArgumentException and the style is left
            // unchanged.
            if (value is null || value is GBX.NET.Engines.Control.CControlStyle)
            {
                ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    GBX.NET.Interfaces.Motion.IMotionTM2020 Motion
    {
        get
        {
            return (GBX.NET.Interfaces.Motion.IMotionTM2020)((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Motion;
        }
        set
        {
            // Null is allowed and clears the motion, because the as-cast of null yields null.
            if (value is null || value is GBX.NET.Engines.Motion.CMotion)
            {
                ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Motion = value as GBX.NET.Engines.Motion.CMotion;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }
}
