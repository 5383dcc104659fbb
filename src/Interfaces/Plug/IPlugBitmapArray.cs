/*
 * Exposes a bitmap array's bitmaps as IPlugBitmap items. Every read and write casts the instance
 * to CPlugBitmapArray.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a bitmap array.
/// </summary>
public interface IPlugBitmapArray
{
    public IReadOnlyList<IPlugBitmap>? Bitmaps
    {
        get => ((CPlugBitmapArray)this).Bitmaps is null ? null : new ScopedNodeList<CPlugBitmap, IPlugBitmap>(((CPlugBitmapArray)this).GetBitmapsInterfaceReferences, true, nameof(Bitmaps));
        // Null clears the list; otherwise the items become CPlugBitmap nodes in a new NodeRefList.
        set => ((CPlugBitmapArray)this).Bitmaps = value is null ? null : new NodeRefList<CPlugBitmap>(NodeInterfaceReferences.ToNodes<CPlugBitmap, IPlugBitmap>(value, false));
    }
}
