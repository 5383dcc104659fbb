/*
 * Exposes the bitmap references of a CPlugParticleGpuModel. Bitmap is available through
 * IPlugBitmap or a generic T0, and BitmapOverLife through a separate generic interface. Each
 * accessor casts this to CPlugParticleGpuModel and returns the stored node cast to the requested
 * type. On write it accepts null or a CPlugBitmap and throws ArgumentException for other values.
 */
using System;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugParticleGpuModel
{
    public IPlugBitmap Bitmap
    {
        get { return (IPlugBitmap)(object)((CPlugParticleGpuModel)this).Bitmap; }
        set { ((CPlugParticleGpuModel)this).Bitmap = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleGpuModelMembers1<T0> where T0 : class
{
    public T0 Bitmap
    {
        get { return (T0)(object)((CPlugParticleGpuModel)this).Bitmap; }
        set { ((CPlugParticleGpuModel)this).Bitmap = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleGpuModelMembers2<T0> where T0 : class
{
    /// <summary>
    /// BitmapOverLife has no counterpart on the non-generic IPlugParticleGpuModel.
    /// </summary>
    public T0 BitmapOverLife
    {
        get { return (T0)(object)((CPlugParticleGpuModel)this).BitmapOverLife; }
        set { ((CPlugParticleGpuModel)this).BitmapOverLife = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
