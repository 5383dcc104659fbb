/*
 * Exposes only Layout, LegacyStyle and Motion through the TM2020 interface. Each one reads the
 * shared stored node and casts incoming interface values to the concrete type on write.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Control;

public partial class CControlUiDockable
{
    IControlLayoutTM2020? IControlUiDockableTM2020.Layout
    {
        get => Layout;
        // Cast narrows the interface value to CControlLayout, the type the shared property holds.
        set => Layout = Cast<CControlLayout>(value);
    }

    IControlStyleTM2020? IControlUiDockableTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = Cast<CControlStyle>(value);
    }
    IMotionTM2020? IControlUiDockableTM2020.Motion
    {
        get => Motion;
        set => Motion = Cast<CMotion>(value);
    }
}
