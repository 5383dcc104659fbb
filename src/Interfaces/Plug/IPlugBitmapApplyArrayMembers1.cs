using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugBitmapApplyArray"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugBitmapAddress"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBitmapApplyArrayMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of BitmapAddresses; T0 substitutes for CPlugBitmapAddress.
    /// </summary>
    public IReadOnlyList<T0>? BitmapAddresses
    {
        // A null list stays null instead of becoming empty.
        get => ((CPlugBitmapApplyArray)this).BitmapAddresses is null ? null : new ScopedNodeList<CPlugBitmapAddress, T0>(((CPlugBitmapApplyArray)this).GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses));
        // Each element must convert back to a CPlugBitmapAddress node.
        set => ((CPlugBitmapApplyArray)this).BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, T0>(value, false));
    }
}
