/*
 * Exposes a painter setting's bitmap, camera, material and skin references as interface types, so
 * callers can use them without naming the concrete engine classes. Each property is a default
 * interface member that reads or writes the matching field of the object itself, cast to
 * CGameCtnPainterSetting. Reads convert the stored node to the interface type. Writes accept only
 * null or the single concrete node class behind that interface.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Every default body casts this to CGameCtnPainterSetting first, so any other implementer gets
/// InvalidCastException from each member.
/// </summary>
public interface IGameCtnPainterSetting
{
    GBX.NET.Interfaces.Plug.IPlugBitmap? BitmapBrushFade
    {
        // A null field reads as null; a stored node is converted by an explicit cast, which throws
        // InvalidCastException if that node does not implement IPlugBitmap.
        get => (GBX.NET.Interfaces.Plug.IPlugBitmap?)((CGameCtnPainterSetting)this).BitmapBrushFade;

        // Null clears the field and a CPlugBitmap is assigned directly; any other IPlugBitmap,
        // such as a caller's own implementation, throws ArgumentException because the field holds
        // only the concrete node type.
        set => ((CGameCtnPainterSetting)this).BitmapBrushFade = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugBitmap n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    GBX.NET.Interfaces.Plug.IPlugBitmap? BitmapStickerFade
    {
        get => (GBX.NET.Interfaces.Plug.IPlugBitmap?)((CGameCtnPainterSetting)this).BitmapStickerFade;

        set => ((CGameCtnPainterSetting)this).BitmapStickerFade = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugBitmap n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    IGameControlCameraOrbital3d? Camera
    {
        get => (IGameControlCameraOrbital3d?)((CGameCtnPainterSetting)this).Camera;

        set => ((CGameCtnPainterSetting)this).Camera = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameControlCameraOrbital3d n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    GBX.NET.Interfaces.Plug.IPlugMaterial? MaterialLayerBlend
    {
        get => (GBX.NET.Interfaces.Plug.IPlugMaterial?)((CGameCtnPainterSetting)this).MaterialLayerBlend;

        set => ((CGameCtnPainterSetting)this).MaterialLayerBlend = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugMaterial n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    GBX.NET.Interfaces.Plug.IPlugMaterial? MaterialPaint
    {
        get => (GBX.NET.Interfaces.Plug.IPlugMaterial?)((CGameCtnPainterSetting)this).MaterialPaint;

        set => ((CGameCtnPainterSetting)this).MaterialPaint = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugMaterial n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    GBX.NET.Interfaces.Plug.IPlugGameSkin? Remapping
    {
        get => (GBX.NET.Interfaces.Plug.IPlugGameSkin?)((CGameCtnPainterSetting)this).Remapping;

        set => ((CGameCtnPainterSetting)this).Remapping = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugGameSkin n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
