/*
 * Exposes the LegacyBitmap of CPlugFontBitmap as T0, casting on read and requiring a CPlugBitmap
 * or null on write; the implementer must be a CPlugFontBitmap.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFontBitmap"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugFontBitmapMembers1<T0>
    where T0 : class
{
    T0? LegacyBitmap
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFontBitmap)this).LegacyBitmap;
        set => ((GBX.NET.Engines.Plug.CPlugFontBitmap)this).LegacyBitmap = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
