/*
 * Gives a CControlContainer node TM2020-typed views of its layout, legacy style and motion. Each
 * member casts this to CControlContainer, each getter casts the stored node to its TM2020
 * interface, and each setter stores null or a node of the concrete class, throwing
 * ArgumentException otherwise.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlContainerTM2020
{
    public new IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020)((CControlContainer)this).Layout;
        set => ((CControlContainer)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CControlContainer)this).LegacyStyle;
        set => ((CControlContainer)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IMotionTM2020 Motion
    {
        get => (IMotionTM2020)((CControlContainer)this).Motion;
        set => ((CControlContainer)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
