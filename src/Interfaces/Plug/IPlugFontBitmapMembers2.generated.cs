/*
 * Exposes the CustomMaterialModel of CPlugFontBitmap as T0. Reads cast the stored CPlugMaterial to
 * T0, and writes accept only null or a CPlugMaterial, else they throw ArgumentException.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFontBitmap"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugFontBitmapMembers2<T0>
    where T0 : class
{
    T0? CustomMaterialModel
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFontBitmap)this).CustomMaterialModel;
        set => ((GBX.NET.Engines.Plug.CPlugFontBitmap)this).CustomMaterialModel = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
