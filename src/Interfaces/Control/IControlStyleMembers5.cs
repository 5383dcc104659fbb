/*
 * Exposes the style's action sound as T0, casting through object in both directions so that any
 * reference type compiles. Mismatches fail at run time.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers5<T0> where T0 : class
{
    T0? ActionSound { get => (T0?)(object?)((CControlStyle)this).ActionSound; set => ((CControlStyle)this).ActionSound = (CPlugSound?)(object?)value; }
}
