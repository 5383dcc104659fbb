/*
 * Maps a label's layout, style and motion onto TM2020 interfaces, reading and writing the
 * CControlLabel that the instance is cast to. Unlike the other label interfaces here, it exposes
 * no object links.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace GBX.NET.Interfaces.Control;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces.Motion;

public interface IControlLabelTM2020
{
    IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020)((CControlLabel)this).Layout;
        set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CControlLabel)this).LegacyStyle;
        set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IMotionTM2020 Motion
    {
        get => (IMotionTM2020)((CControlLabel)this).Motion;
        // Any non-null value that is not a CMotion throws ArgumentException, so another
        // implementation of IMotionTM2020 is rejected.
        set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
}
