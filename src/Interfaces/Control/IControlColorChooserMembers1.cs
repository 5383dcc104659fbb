/*
 * Gives typed access to a CControlColorChooser's shader through the type parameter T0, and is
 * hidden from editor completion by EditorBrowsable.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <inheritdoc cref="Engines.Control.CControlColorChooser"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IControlColorChooserMembers1<T0> where T0 : class
{
    private CControlColorChooser Node => (CControlColorChooser)(object)this;

    /// <inheritdoc cref="Engines.Control.CControlColorChooser.ColorChooserShader"/>
    T0? ColorChooserShader
    {
        // Both casts pass through object; a stored shader that is not a T0 throws
        // InvalidCastException when read.
        get => (T0?)(object?)Node.ColorChooserShader;
        set => Node.ColorChooserShader = value is null or Engines.Plug.CPlugShader ? (Engines.Plug.CPlugShader?)(object?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
