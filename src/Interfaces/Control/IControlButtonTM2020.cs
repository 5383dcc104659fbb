/*
 * Lets a CControlButton be handled through TM2020-specific interface types for its layout, legacy
 * style and motion, with every member going through the private Node cast.
 */
using GBX.NET.Engines.Control;
namespace GBX.NET.Interfaces.Control;

/// <inheritdoc cref="Engines.Control.CControlButton"/>
public partial interface IControlButtonTM2020
{
    private CControlButton Node => (CControlButton)(object)this;

    /// <inheritdoc cref="Engines.Control.CControlButton.Layout"/>
    IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)Node.Layout;
        // Null clears the layout, and an interface implementation that is not a CControlLayout
        // throws ArgumentException instead of being stored; the same check guards the two setters
        // below.
        set => Node.Layout = value is null or Engines.Control.CControlLayout ? (Engines.Control.CControlLayout?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlButton.LegacyStyle"/>
    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)Node.LegacyStyle;
        set => Node.LegacyStyle = value is null or Engines.Control.CControlStyle ? (Engines.Control.CControlStyle?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlButton.Motion"/>
    Motion.IMotionTM2020? Motion
    {
        get => (Motion.IMotionTM2020?)Node.Motion;
        set => Node.Motion = value is null or Engines.Motion.CMotion ? (Engines.Motion.CMotion?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
