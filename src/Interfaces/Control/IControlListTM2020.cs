using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable

public partial interface IControlListTM2020
{
    /// <summary>
    /// Gets or sets the control layout which controls where the UI game elements are placed in the viewport. E.g. the neutral great display is placed in the bottom-left by default, but this node can move it anywhere.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CControlList)this).Layout;
        // The null test comes first so that clearing works; "as" alone would send null to the
        // throw branch. A non-library layout throws ArgumentException.
        set => ((CControlList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control style that defines all UI effects for the legacy layout.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlList)this).LegacyStyle;
        // Null clears the legacy style; only a library style node is accepted, anything else
        // throws.
        set => ((CControlList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the playground's default Motion.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CControlList)this).Motion;
        // Null clears the motion; only a library motion node is accepted, anything else throws.
        set => ((CControlList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
