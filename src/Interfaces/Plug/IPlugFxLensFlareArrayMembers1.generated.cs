/*
 * Generic form of the CPlugFxLensFlareArray Bitmap mapping, typed as T0. It shares the underlying
 * property with IPlugFxLensFlareArray, and a stored bitmap that is not a T0 fails the read cast.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFxLensFlareArray"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugFxLensFlareArrayMembers1<T0>
    where T0 : class
{
    T0? Bitmap
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFxLensFlareArray)this).Bitmap;
        set => ((GBX.NET.Engines.Plug.CPlugFxLensFlareArray)this).Bitmap = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
