using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for an animation pose grid.
/// </summary>
public interface IPlugAnimPoseGrid
{
    /// <summary>
    /// Only valid on a CPlugAnimPoseGrid, since both accessors cast this to it.
    /// </summary>
    public IPlugAnimSkelJointGroup? ChannelGroup
    {
        // A stored null passes through unchanged.
        get => (IPlugAnimSkelJointGroup?)((CPlugAnimPoseGrid)this).ChannelGroup;
        // A value must be a CPlugAnimSkelJointGroup node or null; any other implementer throws
        // ArgumentException.
        set => ((CPlugAnimPoseGrid)this).ChannelGroup = value is null ? null : value is not CPlugAnimSkelJointGroup typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
