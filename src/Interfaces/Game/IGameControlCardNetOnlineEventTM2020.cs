/*
 * Gives CGameControlCardNetOnlineEvent a TM2020-suffixed view of its layout, legacy style and
 * motion, without object links or a create script. Every accessor casts `this` to that class, so
 * implementing the interface on another type makes each access throw InvalidCastException.
 */
using System;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventTM2020
{
    IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Null clears the motion. Any other value must be a CMotion node, or the setter throws
    /// ArgumentException.
    /// </summary>
    IMotionTM2020? Motion { get => (IMotionTM2020?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
