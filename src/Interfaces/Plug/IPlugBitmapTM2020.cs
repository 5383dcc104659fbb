using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a bitmap in TM2020.
/// </summary>
public interface IPlugBitmapTM2020
{
    /// <summary>
    /// Only valid on a CPlugBitmap; it exposes the stored array under the TM2020 interface type.
    /// </summary>
    public IPlugBitmapArrayTM2020? BitmapArray
    {
        get => (IPlugBitmapArrayTM2020?)((CPlugBitmap)this).BitmapArray;
        // Null clears the array; a value that is not a CPlugBitmapArray node throws.
        set => ((CPlugBitmap)this).BitmapArray = value is null ? null : value is not CPlugBitmapArray typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
