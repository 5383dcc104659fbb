/*
 * Exposes the bitmaps of a CPlugParticleGpuModel: Bitmap and BitmapOverLife through separate
 * generic member interfaces, and Bitmap alone through IPlugParticleGpuModel.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleGpuModelMembers1<
   TPlugBitmap13
   > where TPlugBitmap13 : class
{
    public TPlugBitmap13 Bitmap
    {
        get => (TPlugBitmap13)(object)((CPlugParticleGpuModel)this).Bitmap;
        // Null clears Bitmap, and any value that is not a CPlugBitmap throws ArgumentException.
        set => ((CPlugParticleGpuModel)this).Bitmap = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleGpuModelMembers2<
   TPlugBitmap13
   > where TPlugBitmap13 : class
{
    /// <summary>
    /// BitmapOverLife sits in its own member interface, so it can be implemented independently of
    /// the Bitmap member.
    /// </summary>
    public TPlugBitmap13 BitmapOverLife
    {
        get => (TPlugBitmap13)(object)((CPlugParticleGpuModel)this).BitmapOverLife;
        set => ((CPlugParticleGpuModel)this).BitmapOverLife = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugParticleGpuModel
{
    public IPlugBitmap Bitmap
    {
        // The stored bitmap is cast to IPlugBitmap, and a null field reads as null.
        get => (IPlugBitmap)(object)((CPlugParticleGpuModel)this).Bitmap;
        set => ((CPlugParticleGpuModel)this).Bitmap = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
