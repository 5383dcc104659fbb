/*
 * Exposes the layout, legacy style and motion of a CGameControlCardCtnGhostInfo node as TM2020
 * interface types, with default bodies that cast this to the node class and forward each get and
 * set to its property.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnGhostInfoTM2020
{
    IControlLayoutTM2020? Layout
    {
        // Null passes through the explicit cast, but a stored layout that does not implement
        // IControlLayoutTM2020 throws InvalidCastException here.
        get => (IControlLayoutTM2020?)((CGameControlCardCtnGhostInfo)this).Layout;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGameControlCardCtnGhostInfo)this).LegacyStyle;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGameControlCardCtnGhostInfo)this).Motion;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            // Only CMotion instances are accepted; null clears Motion.
            x.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }
}
