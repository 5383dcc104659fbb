using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugBeamEmitterModel"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugBeamEmitterSubModel"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBeamEmitterModelMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// Generic form of SubModels, where T0 stands in for CPlugBeamEmitterSubModel.
    /// </summary>
    public IReadOnlyList<T0>? SubModels
    {
        // A null list is passed through instead of being shown as empty.
        get => ((CPlugBeamEmitterModel)this).SubModels is null ? null : new ScopedNodeList<CPlugBeamEmitterSubModel, T0>(((CPlugBeamEmitterModel)this).GetSubModelsInterfaceReferences, true, nameof(SubModels));
        // Elements of T0 are turned back into node references before the list is replaced.
        set => ((CPlugBeamEmitterModel)this).SubModels = value is null ? null : new NodeRefList<CPlugBeamEmitterSubModel>(NodeInterfaceReferences.ToNodes<CPlugBeamEmitterSubModel, T0>(value, false));
    }
}
