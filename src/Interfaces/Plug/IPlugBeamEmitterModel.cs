/*
 * Presents a beam emitter model's sub-models as IPlugBeamEmitterSubModel items. Every accessor
 * casts the instance to CPlugBeamEmitterModel.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a beam emitter model.
/// </summary>
public interface IPlugBeamEmitterModel
{
    public IReadOnlyList<IPlugBeamEmitterSubModel>? SubModels
    {
        // Null stays null; otherwise each read makes a new wrapper, so two reads never return the
        // same object.
        get => ((CPlugBeamEmitterModel)this).SubModels is null ? null : new ScopedNodeList<CPlugBeamEmitterSubModel, IPlugBeamEmitterSubModel>(((CPlugBeamEmitterModel)this).GetSubModelsInterfaceReferences, true, nameof(SubModels));
        // Null clears the list; other values are converted to CPlugBeamEmitterSubModel nodes
        // first.
        set => ((CPlugBeamEmitterModel)this).SubModels = value is null ? null : new NodeRefList<CPlugBeamEmitterSubModel>(NodeInterfaceReferences.ToNodes<CPlugBeamEmitterSubModel, IPlugBeamEmitterSubModel>(value, false));
    }
}
