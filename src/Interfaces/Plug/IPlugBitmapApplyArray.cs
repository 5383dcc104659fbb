/*
 * Presents a bitmap application array's addresses as IPlugBitmapAddress items, backed by the
 * CPlugBitmapApplyArray instance.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a bitmap application array.
/// </summary>
public interface IPlugBitmapApplyArray
{
    public IReadOnlyList<IPlugBitmapAddress>? BitmapAddresses
    {
        // Gives null if no list is stored, otherwise a new wrapper on each read.
        get => ((CPlugBitmapApplyArray)this).BitmapAddresses is null ? null : new ScopedNodeList<CPlugBitmapAddress, IPlugBitmapAddress>(((CPlugBitmapApplyArray)this).GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses));
        // Null clears the list; other values become concrete nodes in a new NodeRefList.
        set => ((CPlugBitmapApplyArray)this).BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, IPlugBitmapAddress>(value, false));
    }
}
