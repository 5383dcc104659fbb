/*
 * Exposes a style's focus-area materials and solid, its slider icons and its slider sound under
 * caller-chosen types, each forwarding to the same-named CControlStyle property. T0 serves all
 * four material slots, so one type argument must fit CPlugMaterial for each of them. A mismatched
 * type argument compiles but throws InvalidCastException at access.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers12<T0, T1, T2, T3> where T0 : class
                                                        where T1 : class
                                                        where T2 : class
                                                        where T3 : class
{
    /// <summary>
    /// Casting through object is needed because C# rejects a direct conversion from a concrete
    /// class to a type parameter constrained only to class.
    /// </summary>
    T0? FocusAreaMaterial { get => (T0?)(object?)((CControlStyle)this).FocusAreaMaterial; set => ((CControlStyle)this).FocusAreaMaterial = (CPlugMaterial?)(object?)value; }

    T1? FocusAreaSolid { get => (T1?)(object?)((CControlStyle)this).FocusAreaSolid; set => ((CControlStyle)this).FocusAreaSolid = (CPlugSolid?)(object?)value; }

    T0? FocusAreaMaterialReadOnly { get => (T0?)(object?)((CControlStyle)this).FocusAreaMaterialReadOnly; set => ((CControlStyle)this).FocusAreaMaterialReadOnly = (CPlugMaterial?)(object?)value; }

    T0? FocusAreaMaterialSelected { get => (T0?)(object?)((CControlStyle)this).FocusAreaMaterialSelected; set => ((CControlStyle)this).FocusAreaMaterialSelected = (CPlugMaterial?)(object?)value; }

    T0? FocusAreaMaterialFocused { get => (T0?)(object?)((CControlStyle)this).FocusAreaMaterialFocused; set => ((CControlStyle)this).FocusAreaMaterialFocused = (CPlugMaterial?)(object?)value; }

    /// <summary>
    /// T2 covers both icon slots, and each is backed by CFuncEnum.
    /// </summary>
    T2? SliderBarIcons { get => (T2?)(object?)((CControlStyle)this).SliderBarIcons; set => ((CControlStyle)this).SliderBarIcons = (CFuncEnum?)(object?)value; }

    T2? SliderCursorIcons { get => (T2?)(object?)((CControlStyle)this).SliderCursorIcons; set => ((CControlStyle)this).SliderCursorIcons = (CFuncEnum?)(object?)value; }

    T3? SliderSound { get => (T3?)(object?)((CControlStyle)this).SliderSound; set => ((CControlStyle)this).SliderSound = (CPlugSound?)(object?)value; }
}
