/*
 * Exposes the sub-model list of a CPlugParticleEmitterModel as a read-only list of interface-typed
 * elements, either generic or fixed to IPlugParticleEmitterSubModel. Reads wrap the node's
 * reference accessor in a ScopedNodeList. Writes convert the given items back into nodes and
 * replace the whole list.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleEmitterModelMembers3<
   TPlugParticleEmitterSubModel3
   > where TPlugParticleEmitterSubModel3 : class
{
    public IReadOnlyList<TPlugParticleEmitterSubModel3>? ParticleEmitterSubModels
    {
        // A null field gives null rather than an empty list. Otherwise each read builds a new
        // ScopedNodeList over the GetParticleEmitterSubModelsInterfaceReferences accessor, so two
        // reads return different wrapper objects.
        get => ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels is null ? null : new ScopedNodeList<CPlugParticleEmitterSubModel, TPlugParticleEmitterSubModel3>(((CPlugParticleEmitterModel)this).GetParticleEmitterSubModelsInterfaceReferences, original: true, propertyName: nameof(ParticleEmitterSubModels));
        // The list is replaced, not edited in place: a new NodeRefList is built from the converted
        // items, and null clears the field.
        set => ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels = value is null ? null : new NodeRefList<CPlugParticleEmitterSubModel>(NodeInterfaceReferences.ToNodes<CPlugParticleEmitterSubModel, TPlugParticleEmitterSubModel3>(value, original: false));
    }
}

public interface IPlugParticleEmitterModel
{
    public IReadOnlyList<IPlugParticleEmitterSubModel>? ParticleEmitterSubModels
    {
        get => ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels is null ? null : new ScopedNodeList<CPlugParticleEmitterSubModel, IPlugParticleEmitterSubModel>(((CPlugParticleEmitterModel)this).GetParticleEmitterSubModelsInterfaceReferences, original: true, propertyName: nameof(ParticleEmitterSubModels));
        set => ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels = value is null ? null : new NodeRefList<CPlugParticleEmitterSubModel>(NodeInterfaceReferences.ToNodes<CPlugParticleEmitterSubModel, IPlugParticleEmitterSubModel>(value, original: false));
    }
}
