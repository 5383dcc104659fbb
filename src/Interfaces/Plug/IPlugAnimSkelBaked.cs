/*
 * Lets a baked skeleton's joint group be read and assigned as an interface, while writes accept
 * only concrete joint-group nodes.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for baked animation skeletons.
/// </summary>
public interface IPlugAnimSkelBaked
{
    public IPlugAnimSkelJointGroup? JointGroup
    {
        get => (IPlugAnimSkelJointGroup?)((CPlugAnimSkelBaked)this).JointGroup;
        // Null clears the group; any other implementation throws ArgumentException instead of
        // being stored.
        set => ((CPlugAnimSkelBaked)this).JointGroup = value is null ? null : value is not CPlugAnimSkelJointGroup typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
