using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugAnimSkelBaked"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugAnimSkelJointGroup"/> node.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugAnimSkelBakedMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of JointGroup; T0 substitutes for the CPlugAnimSkelJointGroup node.
    /// </summary>
    public T0? JointGroup
    {
        // The cast goes through object because no direct conversion from the node type to T0 is
        // known.
        get => (T0?)(object?)((CPlugAnimSkelBaked)this).JointGroup;
        // The value is accepted only as a CPlugAnimSkelJointGroup or null.
        set => ((CPlugAnimSkelBaked)this).JointGroup = value is null ? null : value is not CPlugAnimSkelJointGroup typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
