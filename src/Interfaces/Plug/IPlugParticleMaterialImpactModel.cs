/*
 * Exposes the material impacts list of a CPlugParticleMaterialImpactModel node through interface
 * views. Each default member casts the implementing instance to that class and forwards reads and
 * writes to its MaterialImpacts property. Reads wrap the node's interface reference getter in a
 * fresh ScopedNodeList, and writes turn the given items back into nodes stored in a new
 * NodeRefList.
 */
#pragma warning disable IDE1006
#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable IDE0305 // Simplify collection initialization
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugParticleMaterialImpactModel"/> class.
/// </summary>
public interface IPlugParticleMaterialImpactModel
{
    public IReadOnlyList<IPlugParticleImpactModel> MaterialImpacts
    {
        // A null stored list reads as null, and any other read builds a new wrapper. The cast
        // through object throws InvalidCastException if the implementer is not a
        // CPlugParticleMaterialImpactModel.
        get => ((CPlugParticleMaterialImpactModel)(object)this).MaterialImpacts is null ? null! : new ScopedNodeList<CPlugParticleImpactModel, IPlugParticleImpactModel>(((CPlugParticleMaterialImpactModel)(object)this).GetMaterialImpactsInterfaceReferences, false, nameof(MaterialImpacts));
        // Assigning null stores null. Unlike the other lists in these files, this list passes true
        // to ToNodes and false to ScopedNodeList.
        set => ((CPlugParticleMaterialImpactModel)(object)this).MaterialImpacts = value is null ? null! : new NodeRefList<CPlugParticleImpactModel>(NodeInterfaceReferences.ToNodes<CPlugParticleImpactModel, IPlugParticleImpactModel>(value, true));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleMaterialImpactModelMembers1<T> where T : class
{
    public IReadOnlyList<T> MaterialImpacts
    {
        get => ((CPlugParticleMaterialImpactModel)(object)this).MaterialImpacts is null ? null! : new ScopedNodeList<CPlugParticleImpactModel, T>(((CPlugParticleMaterialImpactModel)(object)this).GetMaterialImpactsInterfaceReferences, false, nameof(MaterialImpacts));
        set => ((CPlugParticleMaterialImpactModel)(object)this).MaterialImpacts = value is null ? null! : new NodeRefList<CPlugParticleImpactModel>(NodeInterfaceReferences.ToNodes<CPlugParticleImpactModel, T>(value, true));
    }
}
