using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugAnimPoseGrid"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugAnimSkelJointGroup"/> node.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugAnimPoseGridMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of ChannelGroup, where T0 substitutes for CPlugAnimSkelJointGroup.
    /// </summary>
    public T0? ChannelGroup
    {
        // The cast goes through object because the compiler has no known conversion from the node
        // type to T0.
        get => (T0?)(object?)((CPlugAnimPoseGrid)this).ChannelGroup;
        // Whatever T0 is, the value must still be a CPlugAnimSkelJointGroup node or null.
        set => ((CPlugAnimPoseGrid)this).ChannelGroup = value is null ? null : value is not CPlugAnimSkelJointGroup typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
