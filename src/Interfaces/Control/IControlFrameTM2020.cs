/*
 * Gives TM2020-typed access to a CControlFrame's layout, style and motion, forwarding each
 * property to the engine field. Null clears a field, and other non-engine implementations throw
 * ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Only a CControlFrame can implement this; other implementers hit InvalidCastException.
/// </summary>
public interface IControlFrameTM2020
{
    public IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CControlFrame)this).Layout;
        set => ((CControlFrame)this).Layout = value is null ? null : value as
            Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlFrame)this).LegacyStyle;
        set => ((CControlFrame)this).LegacyStyle = value is null ? null : value as
            Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CControlFrame)this).Motion;
        // Example: assigning a custom IMotionTM2020 not derived from CMotion throws.
        set => ((CControlFrame)this).Motion = value is null ? null : value as
            Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
