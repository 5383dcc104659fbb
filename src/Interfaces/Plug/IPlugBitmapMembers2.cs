using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 2 members of <see cref="IPlugBitmap"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugImageArray"/> node.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBitmapMembers2<T0>
    where T0 : class
{
    /// <summary>
    /// T0 substitutes for CPlugImageArray; both accessors require this to be a CPlugBitmap.
    /// </summary>
    public T0? ImageArray
    {
        get => (T0?)(object?)((CPlugBitmap)this).ImageArray;
        // A value that is not a CPlugImageArray node throws; null clears the field.
        set => ((CPlugBitmap)this).ImageArray = value is null ? null : value is not CPlugImageArray typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
