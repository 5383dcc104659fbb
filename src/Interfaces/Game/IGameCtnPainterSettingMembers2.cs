/*
 * Generic counterpart of IGameCtnPainterSetting: the same six fields are read and written on the
 * object cast to CGameCtnPainterSetting, but their values are exposed as caller-chosen types T0 to
 * T3 instead of fixed interfaces. Properties backed by the same node class share a parameter. Both
 * bitmaps use T0 and both materials use T2, so each of those type arguments must fit a pair of
 * fields.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameCtnPainterSettingMembers2<T0, T1, T2, T3>
    where T0 : class
    where T1 : class
    where T2 : class
    where T3 : class
{
    T0? BitmapBrushFade
    {
        // The value passes through object because a concrete class cannot be cast straight to a
        // type parameter; if the stored CPlugBitmap is not a T0, the cast throws
        // InvalidCastException.
        get => (T0?)(object?)((CGameCtnPainterSetting)this).BitmapBrushFade;

        // Null clears the field; a value that satisfies T0 but is not a CPlugBitmap throws
        // ArgumentException.
        set => ((CGameCtnPainterSetting)this).BitmapBrushFade = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugBitmap n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    T0? BitmapStickerFade
    {
        get => (T0?)(object?)((CGameCtnPainterSetting)this).BitmapStickerFade;

        set => ((CGameCtnPainterSetting)this).BitmapStickerFade = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugBitmap n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    T1? Camera
    {
        get => (T1?)(object?)((CGameCtnPainterSetting)this).Camera;

        set => ((CGameCtnPainterSetting)this).Camera = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameControlCameraOrbital3d n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    T2? MaterialLayerBlend
    {
        get => (T2?)(object?)((CGameCtnPainterSetting)this).MaterialLayerBlend;

        set => ((CGameCtnPainterSetting)this).MaterialLayerBlend = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugMaterial n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    T2? MaterialPaint
    {
        get => (T2?)(object?)((CGameCtnPainterSetting)this).MaterialPaint;

        set => ((CGameCtnPainterSetting)this).MaterialPaint = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugMaterial n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    T3? Remapping
    {
        get => (T3?)(object?)((CGameCtnPainterSetting)this).Remapping;

        // Remapping stores only CPlugGameSkin nodes, whatever T3 is; any other value throws
        // ArgumentException.
        set => ((CGameCtnPainterSetting)this).Remapping = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugGameSkin n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
