/*
 * Surfaces a bitmap's render node as IPlugBitmapRender. Reads cast the stored node, and writes
 * accept only CPlugBitmapRender or null.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a bitmap.
/// </summary>
public interface IPlugBitmap
{
    public IPlugBitmapRender? BitmapRender
    {
        get => (IPlugBitmapRender?)((CPlugBitmap)this).BitmapRender;
        // A non-null value of any other type throws ArgumentException.
        set => ((CPlugBitmap)this).BitmapRender = value is null ? null : value is not CPlugBitmapRender typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
