/*
 * Gives a CControlEffectSwitchStyle node a typed view of its FocusedStyle. The plain interface
 * returns it as IControlStyle, and the hidden generic variant returns it as T0. Both setters store
 * null or a CControlStyle and throw ArgumentException otherwise.
 */
using GBX.NET.Engines.Control;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Control;

public interface IControlEffectSwitchStyle
{
    public new IControlStyle FocusedStyle
    {
        get => (IControlStyle)((CControlEffectSwitchStyle)this).FocusedStyle;
        set => ((CControlEffectSwitchStyle)this).FocusedStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlEffectSwitchStyleMembers1<T0> where T0 : class
{
    public new T0 FocusedStyle
    {
        // Casting through object allows the conversion to T0; a stored style that is not a T0
        // throws InvalidCastException.
        get => (T0)(object)((CControlEffectSwitchStyle)this).FocusedStyle;
        set => ((CControlEffectSwitchStyle)this).FocusedStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
