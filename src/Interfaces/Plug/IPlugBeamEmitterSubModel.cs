/*
 * Maps a beam sub-model's material slots onto IPlugMaterial: the extra materials as a list and the
 * main material as a single node, both backed by the CPlugBeamEmitterSubModel instance.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using TmEssentials;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a sub model containing beams.
/// </summary>
public interface IPlugBeamEmitterSubModel
{
    public IReadOnlyList<IPlugMaterial>? AdditionalMaterials
    {
        // Each read wraps the node's reference accessor in a new ScopedNodeList, or gives null
        // when nothing is stored.
        get => ((CPlugBeamEmitterSubModel)this).AdditionalMaterials is null ? null : new ScopedNodeList<CPlugMaterial, IPlugMaterial>(((CPlugBeamEmitterSubModel)this).GetAdditionalMaterialsInterfaceReferences, true, nameof(AdditionalMaterials));
        set => ((CPlugBeamEmitterSubModel)this).AdditionalMaterials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterial>(value, false));
    }

    public IPlugMaterial? Material
    {
        get => (IPlugMaterial?)((CPlugBeamEmitterSubModel)this).Material;
        // Only a CPlugMaterial is kept; any other IPlugMaterial implementation throws
        // ArgumentException.
        set => ((CPlugBeamEmitterSubModel)this).Material = value is null ? null : value is not CPlugMaterial typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
