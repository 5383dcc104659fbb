/*
 * Exposes a precalc part-parameters node's collision surface and decal model as IPlugSurface and
 * IPlugDecalModel, reading and writing the fields of the object cast to CGameCtnPrecalcPartParams.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnPrecalcPartParams
{
    GBX.NET.Interfaces.Plug.IPlugSurface? CollSurf
    {
        get => (GBX.NET.Interfaces.Plug.IPlugSurface?)((CGameCtnPrecalcPartParams)this).CollSurf;

        // Null clears CollSurf; only a CPlugSurface is stored, and any other IPlugSurface throws
        // ArgumentException.
        set => ((CGameCtnPrecalcPartParams)this).CollSurf = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugSurface n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    GBX.NET.Interfaces.Plug.IPlugDecalModel? DecalModel
    {
        get => (GBX.NET.Interfaces.Plug.IPlugDecalModel?)((CGameCtnPrecalcPartParams)this).DecalModel;

        set => ((CGameCtnPrecalcPartParams)this).DecalModel = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugDecalModel n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
