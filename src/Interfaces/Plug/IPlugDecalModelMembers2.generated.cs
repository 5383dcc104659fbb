/*
 * Generic view of the nested DecalModels list of CPlugDecalModel, with element type T0, and of its
 * Roughness bitmap as T1. The list is wrapped on read and converted back to CPlugDecalModel nodes
 * on write.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecalModel"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugDecalModelMembers2<T0, T1>
    where T0 : class
    where T1 : class
{
    IReadOnlyList<T0>? DecalModels
    {
        get
        {
            if (((GBX.NET.Engines.Plug.CPlugDecalModel)this).DecalModels is not null)
            {
                return new ScopedNodeList<GBX.NET.Engines.Plug.CPlugDecalModel, T0>(((GBX.NET.Engines.Plug.CPlugDecalModel)this).GetDecalModelsInterfaceReferences, true, "DecalModels");
            }
            else
            {
                return null;
            }
        }
        // Null clears DecalModels; otherwise ToNodes turns the T0 elements into CPlugDecalModel
        // entries for a new NodeRefList.
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).DecalModels = value == null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugDecalModel>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugDecalModel, T0>(value, false));
    }

    T1? Roughness
    {
        get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).Roughness;
        // Roughness, like the other bitmap members, accepts only a CPlugBitmap or null.
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Roughness = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
