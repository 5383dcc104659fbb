/*
 * Lets a CPlugWeatherModel expose its water fog bitmap as a type T0, which the implementing type
 * picks; the interface is hidden from editor completion.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugWeatherModelMembers1<T0> where T0 : class
{
    T0? BitmapWaterFog
    {
        get => (T0?)(object?)((CPlugWeatherModel)this).BitmapWaterFog;
        // Null clears the bitmap, and anything that is not a CPlugBitmap throws.
        set => ((CPlugWeatherModel)this).BitmapWaterFog = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
