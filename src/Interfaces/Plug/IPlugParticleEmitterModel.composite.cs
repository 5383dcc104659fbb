/*
 * Exposes the sub-model list of a CPlugParticleEmitterModel as a read-only list of
 * IPlugParticleEmitterSubModel or of a caller-chosen T0. Reading wraps the node's
 * GetParticleEmitterSubModelsInterfaceReferences in a new ScopedNodeList, or yields null when no
 * list is stored. Writing null clears the list; otherwise the items pass through
 * NodeInterfaceReferences.ToNodes and land in a new NodeRefList.
 */
using GBX.NET.Engines.Plug;
using System.Collections.Generic;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugParticleEmitterModel
{
    public IReadOnlyList<IPlugParticleEmitterSubModel> ParticleEmitterSubModels
    {
        // Passes true to ScopedNodeList where the shader list of CPlugMaterialCustom passes false,
        // so the two lists are built with different settings.
        get { return ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels is null ? null : new ScopedNodeList<CPlugParticleEmitterSubModel, IPlugParticleEmitterSubModel>(((CPlugParticleEmitterModel)this).GetParticleEmitterSubModelsInterfaceReferences, true, nameof(ParticleEmitterSubModels)); }
        set { ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels = value is null ? null : new NodeRefList<CPlugParticleEmitterSubModel>(NodeInterfaceReferences.ToNodes<CPlugParticleEmitterSubModel, IPlugParticleEmitterSubModel>(value, false)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleEmitterModelMembers3<T0> where T0 : class
{
    public IReadOnlyList<T0> ParticleEmitterSubModels
    {
        get { return ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels is null ? null : new ScopedNodeList<CPlugParticleEmitterSubModel, T0>(((CPlugParticleEmitterModel)this).GetParticleEmitterSubModelsInterfaceReferences, true, nameof(ParticleEmitterSubModels)); }
        set { ((CPlugParticleEmitterModel)this).ParticleEmitterSubModels = value is null ? null : new NodeRefList<CPlugParticleEmitterSubModel>(NodeInterfaceReferences.ToNodes<CPlugParticleEmitterSubModel, T0>(value, false)); }
    }
}
