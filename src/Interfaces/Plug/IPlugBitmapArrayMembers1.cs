using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugBitmapArray"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugBitmap"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBitmapArrayMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of Bitmaps, where T0 substitutes for CPlugBitmap.
    /// </summary>
    public IReadOnlyList<T0>? Bitmaps
    {
        // A null list passes through instead of being shown as empty.
        get => ((CPlugBitmapArray)this).Bitmaps is null ? null : new ScopedNodeList<CPlugBitmap, T0>(((CPlugBitmapArray)this).GetBitmapsInterfaceReferences, true, nameof(Bitmaps));
        // Elements of T0 must convert back to CPlugBitmap nodes; null clears the list.
        set => ((CPlugBitmapArray)this).Bitmaps = value is null ? null : new NodeRefList<CPlugBitmap>(NodeInterfaceReferences.ToNodes<CPlugBitmap, T0>(value, false));
    }
}
