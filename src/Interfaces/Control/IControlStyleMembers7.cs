/*
 * Maps the style's forced enum icons, a CFuncEnum node, to T0. The EditorBrowsable attribute keeps
 * the interface out of editor completion lists.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers7<T0> where T0 : class
{
    T0? EnumForceIcons { get => (T0?)(object?)((CControlStyle)this).EnumForceIcons; set => ((CControlStyle)this).EnumForceIcons = (CFuncEnum?)(object?)value; }
}
