/*
 * Maps the Bitmap of CPlugFxLensFlareArray to IPlugBitmap; the setter unwraps to CPlugBitmap and
 * throws ArgumentException for any other implementation.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFxLensFlareArray"/>.
/// </summary>
public interface IPlugFxLensFlareArray
{
    IPlugBitmap? Bitmap
    {
        get => ((GBX.NET.Engines.Plug.CPlugFxLensFlareArray)this).Bitmap;
        set => ((GBX.NET.Engines.Plug.CPlugFxLensFlareArray)this).Bitmap = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
