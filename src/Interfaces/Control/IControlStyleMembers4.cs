/*
 * Generic access to a style's shader and sound slots: T0 stands for the two CPlugShader properties
 * and T1 for the three CPlugSound ones. Each is forwarded to CControlStyle through a cast via
 * object.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers4<T0, T1> where T0 : class
                                               where T1 : class
{
    T0? DefaultShader { get => (T0?)(object?)((CControlStyle)this).DefaultShader; set => ((CControlStyle)this).DefaultShader = (CPlugShader?)(object?)value; }

    /// <summary>
    /// A setter given an object that is not a CPlugSound throws InvalidCastException before the
    /// style is changed.
    /// </summary>
    T1? EntrySound { get => (T1?)(object?)((CControlStyle)this).EntrySound; set => ((CControlStyle)this).EntrySound = (CPlugSound?)(object?)value; }

    T0? EnumListShader { get => (T0?)(object?)((CControlStyle)this).EnumListShader; set => ((CControlStyle)this).EnumListShader = (CPlugShader?)(object?)value; }

    T1? EnumSound { get => (T1?)(object?)((CControlStyle)this).EnumSound; set => ((CControlStyle)this).EnumSound = (CPlugSound?)(object?)value; }

    T1? FocusSound { get => (T1?)(object?)((CControlStyle)this).FocusSound; set => ((CControlStyle)this).FocusSound = (CPlugSound?)(object?)value; }
}
