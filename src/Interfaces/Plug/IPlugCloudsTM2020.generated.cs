/*
 * Maps three node references of CPlugClouds onto their TrackMania 2020 interface types. Reads rely
 * on the stored nodes converting implicitly to those interfaces. Writes accept null to clear, or
 * else require the value to be the concrete engine class.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugClouds"/> in TrackMania 2020.
/// </summary>
public interface IPlugCloudsTM2020
{
    IPlugCloudsParamTM2020? CloudsParam
    {
        get => ((GBX.NET.Engines.Plug.CPlugClouds)this).CloudsParam;
        // Any other IPlugCloudsParamTM2020 implementation is rejected with an ArgumentException
        // naming value, and CloudsParam is left unchanged.
        set => ((GBX.NET.Engines.Plug.CPlugClouds)this).CloudsParam = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugCloudsParam ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugMaterialTM2020? MaterialModelToForce
    {
        get => ((GBX.NET.Engines.Plug.CPlugClouds)this).MaterialModelToForce;
        set => ((GBX.NET.Engines.Plug.CPlugClouds)this).MaterialModelToForce = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugCloudsSolidsTM2020? Solids
    {
        get => ((GBX.NET.Engines.Plug.CPlugClouds)this).Solids;
        set => ((GBX.NET.Engines.Plug.CPlugClouds)this).Solids = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugCloudsSolids ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
