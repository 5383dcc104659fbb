/*
 * Generic form of the sub-model material interface. T0 sets the item type callers see, while
 * writes still require CPlugMaterial nodes underneath.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;
using TmEssentials;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 2 members of <see cref="IPlugBeamEmitterSubModel"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CPlugMaterial"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugBeamEmitterSubModelMembers2<T0>
    where T0 : class
{
    public IReadOnlyList<T0>? AdditionalMaterials
    {
        // Null when no list is stored; otherwise a new ScopedNodeList over the node's reference
        // accessor, typed to T0.
        get => ((CPlugBeamEmitterSubModel)this).AdditionalMaterials is null ? null : new ScopedNodeList<CPlugMaterial, T0>(((CPlugBeamEmitterSubModel)this).GetAdditionalMaterialsInterfaceReferences, true, nameof(AdditionalMaterials));
        // Converts the T0 items to CPlugMaterial nodes through NodeInterfaceReferences before
        // storing them in a new NodeRefList.
        set => ((CPlugBeamEmitterSubModel)this).AdditionalMaterials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, T0>(value, false));
    }

    public T0? Material
    {
        // The detour through object? allows the cast to the open type T0.
        get => (T0?)(object?)((CPlugBeamEmitterSubModel)this).Material;
        set => ((CPlugBeamEmitterSubModel)this).Material = value is null ? null : value is not CPlugMaterial typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
