using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

// The bodies of the properties that IControlEnumTM2020.cs declares: each reads and writes the CControlEnum node
// behind the view, as the other versions of this interface do.
public partial interface IControlEnumTM2020
{
    new public partial IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020?)((CControlEnum)this).Layout;
        set => ((CControlEnum)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlEnum)this).LegacyStyle;
        set => ((CControlEnum)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial GBX.NET.Interfaces.Motion.IMotionTM2020 Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)((CControlEnum)this).Motion;
        set => ((CControlEnum)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
