/*
 * Exposes the FallbackFont of CPlugFontBitmap as T0. The referenced node is itself a
 * CPlugFontBitmap, so a value being set must be that class or null.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFontBitmap"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugFontBitmapMembers4<T0>
    where T0 : class
{
    T0? FallbackFont
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFontBitmap)this).FallbackFont;
        set => ((GBX.NET.Engines.Plug.CPlugFontBitmap)this).FallbackFont = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugFontBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
