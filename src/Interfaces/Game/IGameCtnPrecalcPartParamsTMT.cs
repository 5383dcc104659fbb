/*
 * Exposes the same collision-surface and decal-model fields of a precalc part-parameters node
 * through the Trackmania Turbo interfaces IPlugSurfaceTMT and IPlugDecalModelTMT.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Trackmania Turbo CGameCtnPrecalcPartParams
/// </summary>
public interface IGameCtnPrecalcPartParamsTMT
{
    /// <remarks>Trackmania Turbo</remarks>
    GBX.NET.Interfaces.Plug.IPlugSurfaceTMT? CollSurf
    {
        // Reads the same CollSurf field that IGameCtnPrecalcPartParams reads; a stored surface
        // that does not implement IPlugSurfaceTMT makes this cast throw InvalidCastException.
        get => (GBX.NET.Interfaces.Plug.IPlugSurfaceTMT?)((CGameCtnPrecalcPartParams)this).CollSurf;

        set => ((CGameCtnPrecalcPartParams)this).CollSurf = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugSurface n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    /// <remarks>Trackmania Turbo</remarks>
    GBX.NET.Interfaces.Plug.IPlugDecalModelTMT? DecalModel
    {
        get => (GBX.NET.Interfaces.Plug.IPlugDecalModelTMT?)((CGameCtnPrecalcPartParams)this).DecalModel;

        // Writes require a CPlugDecalModel node; null clears the field.
        set => ((CGameCtnPrecalcPartParams)this).DecalModel = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugDecalModel n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
