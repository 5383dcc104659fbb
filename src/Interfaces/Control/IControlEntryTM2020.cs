using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// <see href="https://wiki.xaseco.org/wiki/ControlEntry"/>
/// </summary>
public interface IControlEntryTM2020
{
    /// <summary>
    /// 021:    This function uses an InterfaceRef<br/>
    /// 021:    If value is not of type <see cref="CControlLayout"/>, an exception will be thrown
    /// </summary>
    public new IControlLayoutTM2020? Layout
    {
        // The cast assumes the stored CControlLayout implements IControlLayoutTM2020; otherwise
        // reading throws InvalidCastException.
        get => (IControlLayoutTM2020?)((CControlEntry)this).Layout;
        // Null clears the layout; a non-CControlLayout value throws ArgumentException and leaves
        // the old layout in place.
        set => ((CControlEntry)this).Layout = value is null ? null :
                                              value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 022:    This function uses an InterfaceRef<br/>
    /// 022:    If value is not of type <see cref="CControlStyle"/>, an exception will be thrown
    /// </summary>
    public new IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlEntry)this).LegacyStyle;
        // The same rule holds for the style: only a CControlStyle or null is stored.
        set => ((CControlEntry)this).LegacyStyle = value is null ? null :
                                                   value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 023:    This function uses an InterfaceRef<br/>
    /// 023:    If value is not of type <see cref="CMotion"/>, an exception will be thrown
    /// </summary>
    public new IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CControlEntry)this).Motion;
        // A motion that is not a CMotion is rejected; null removes it.
        set => ((CControlEntry)this).Motion = value is null ? null :
                                              value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }
}
