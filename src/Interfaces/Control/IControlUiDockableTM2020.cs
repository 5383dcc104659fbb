/*
 * Gives TM2020-typed access to a control node's layout, legacy style and motion; unlike the
 * sibling interfaces, it has no object-link list. Each getter casts the stored node to its TM2020
 * interface, and each setter unwraps the interface back to the engine class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using System;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlUiDockable members as seen by TM2020.
/// </summary>
public interface IControlUiDockableTM2020
{
    /// <summary>
    /// Control: CControlLayout
    /// </summary>
    IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CControlUiDockable)this).Layout;
        set
        {
            // This cast to CControlUiDockable throws InvalidCastException if the interface is
            // implemented by a type outside that class hierarchy.
            var self = (CControlUiDockable)this;
            // Only a CControlLayout instance is accepted. Any other implementation of the
            // interface causes ArgumentException.
            self.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Control: CControlStyle
    /// </summary>
    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlUiDockable)this).LegacyStyle;
        set
        {
            var self = (CControlUiDockable)this;
            self.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Motion: CMotion
    /// </summary>
    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CControlUiDockable)this).Motion;
        set
        {
            var self = (CControlUiDockable)this;
            self.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }
}
