using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugBitmap"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugBitmapDecals"/> node.
/// </typeparam>
/// <typeparam name="T1">
///     Type that can substitue the <see cref="CPlugSpriteParam"/> node.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBitmapMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    /// <summary>
    /// T0 substitutes for CPlugBitmapDecals, and the cast goes through object because no direct
    /// conversion to T0 is known.
    /// </summary>
    public T0? Decals
    {
        get => (T0?)(object?)((CPlugBitmap)this).Decals;
        // Only a CPlugBitmapDecals node or null is stored; other values throw.
        set => ((CPlugBitmap)this).Decals = value is null ? null : value is not CPlugBitmapDecals typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }

    /// <summary>
    /// T1 substitutes for CPlugSpriteParam, independent of T0.
    /// </summary>
    public T1? SpriteParam
    {
        get => (T1?)(object?)((CPlugBitmap)this).SpriteParam;
        // Only a CPlugSpriteParam node or null is stored.
        set => ((CPlugBitmap)this).SpriteParam = value is null ? null : value is not CPlugSpriteParam typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
