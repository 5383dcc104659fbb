/*
 * Gives access to a painter setting's alpha-mask and RGB-mask raster shaders as IPlugShaderTM2020,
 * reading and writing the fields of the object cast to CGameCtnPainterSetting.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Trackmania (2020) CGameCtnPainterSetting
/// </summary>
public interface IGameCtnPainterSettingTM2020
{
    /// <remarks>Trackmania</remarks>
    GBX.NET.Interfaces.Plug.IPlugShaderTM2020? ShaderRasterAlphaMask
    {
        // The stored CPlugShader is cast explicitly: a null field reads as null, and a node that
        // does not implement IPlugShaderTM2020 throws InvalidCastException.
        get => (GBX.NET.Interfaces.Plug.IPlugShaderTM2020?)((CGameCtnPainterSetting)this).ShaderRasterAlphaMask;

        // Only null or a CPlugShader node is stored; other implementations throw
        // ArgumentException.
        set => ((CGameCtnPainterSetting)this).ShaderRasterAlphaMask = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugShader n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    /// <remarks>Trackmania</remarks>
    GBX.NET.Interfaces.Plug.IPlugShaderTM2020? ShaderRasterRgbMask
    {
        get => (GBX.NET.Interfaces.Plug.IPlugShaderTM2020?)((CGameCtnPainterSetting)this).ShaderRasterRgbMask;

        set => ((CGameCtnPainterSetting)this).ShaderRasterRgbMask = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugShader n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
