using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 3 members of <see cref="IPlugBitmap"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugBitmapRender"/> node.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBitmapMembers3<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of IPlugBitmap.BitmapRender over the same stored field.
    /// </summary>
    public T0? BitmapRender
    {
        get => (T0?)(object?)((CPlugBitmap)this).BitmapRender;
        // Any T0 value must still be a CPlugBitmapRender node or null.
        set => ((CPlugBitmap)this).BitmapRender = value is null ? null : value is not CPlugBitmapRender typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
