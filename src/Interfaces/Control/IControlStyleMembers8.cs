/*
 * Reads and writes the style's default button icons as T0, converting to and from CFuncEnum
 * through object. Null round-trips as null.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers8<T0> where T0 : class
{
    T0? ButtonDefaultIcons { get => (T0?)(object?)((CControlStyle)this).ButtonDefaultIcons; set => ((CControlStyle)this).ButtonDefaultIcons = (CFuncEnum?)(object?)value; }
}
