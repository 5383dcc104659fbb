/*
 * Exposes the impact list of a CPlugParticleMaterialImpactModel as a read-only list typed either
 * generically or as IPlugParticleImpactModel. Reads wrap the node's reference accessor in a new
 * ScopedNodeList. Writes convert the items with NodeInterfaceReferences.ToNodes and store a new
 * NodeRefList.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleMaterialImpactModelMembers1<
   TPlugParticleImpactModel1
   > where TPlugParticleImpactModel1 : class
{
    public IReadOnlyList<TPlugParticleImpactModel1>? MaterialImpacts
    {
        // Here the getter passes original: false and the setter passes original: true, the reverse
        // of the emitter, path and shader lists. A null field reads as null.
        get => ((CPlugParticleMaterialImpactModel)this).MaterialImpacts is null ? null : new ScopedNodeList<CPlugParticleImpactModel, TPlugParticleImpactModel1>(((CPlugParticleMaterialImpactModel)this).GetMaterialImpactsInterfaceReferences, original: false, propertyName: nameof(MaterialImpacts));
        // Null clears the list; any other value replaces the whole list with the converted items.
        set => ((CPlugParticleMaterialImpactModel)this).MaterialImpacts = value is null ? null : new NodeRefList<CPlugParticleImpactModel>(NodeInterfaceReferences.ToNodes<CPlugParticleImpactModel, TPlugParticleImpactModel1>(value, original: true));
    }
}

public interface IPlugParticleMaterialImpactModel
{
    public IReadOnlyList<IPlugParticleImpactModel>? MaterialImpacts
    {
        get => ((CPlugParticleMaterialImpactModel)this).MaterialImpacts is null ? null : new ScopedNodeList<CPlugParticleImpactModel, IPlugParticleImpactModel>(((CPlugParticleMaterialImpactModel)this).GetMaterialImpactsInterfaceReferences, original: false, propertyName: nameof(MaterialImpacts));
        set => ((CPlugParticleMaterialImpactModel)this).MaterialImpacts = value is null ? null : new NodeRefList<CPlugParticleImpactModel>(NodeInterfaceReferences.ToNodes<CPlugParticleImpactModel, IPlugParticleImpactModel>(value, original: true));
    }
}
