/*
 * Hidden from IntelliSense, this generic member set lets a derived interface choose the Bitmap
 * type T0, while storage stays in CControlLabel.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (BASE format)
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlLabelMembers2<
    T0> : IControlLabelMembers1
    where T0 : class

{
    /// <summary>
    /// The getter passes through object because a class cannot be cast directly to an unconstrained
    /// type parameter. The setter still requires a CPlugBitmap at runtime.
    /// </summary>
    new T0? Bitmap { get => (T0?)(object?)((CControlLabel)this).Bitmap; set => ((CControlLabel)this).Bitmap = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
