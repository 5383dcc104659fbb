/*
 * Exposes the bitmaps, materials, clouds and fog blender referenced by a CPlugWeather through
 * default interface members that cast the implementer to CPlugWeather. Four hidden generic
 * interfaces let the implementing type pick the returned types: one pairs bitmaps (T0) with
 * materials (T1), and one each covers Clouds, BitmapSkyGradV and FogBlender. IPlugWeather gives
 * the flare, rain and material references fixed interface types. Where two views share a property
 * name, both forward to the same CPlugWeather property, so a value set through one is seen through
 * the other.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// T0 stands for the bitmap type and T1 for the material type. Both are cast through object on
/// read, so a type the stored node does not match throws InvalidCastException, but only for
/// non-null values.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugWeatherMembers1<T0, T1> where T0 : class where T1 : class
{
    T0? BitmapFlareMoon
    {
        get => (T0?)(object?)((CPlugWeather)this).BitmapFlareMoon;
        // Setting null clears the moon flare and a CPlugBitmap is stored as given; any other
        // object, even one of type T0, throws ArgumentException.
        set => ((CPlugWeather)this).BitmapFlareMoon = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? BitmapFlareSun
    {
        get => (T0?)(object?)((CPlugWeather)this).BitmapFlareSun;
        set => ((CPlugWeather)this).BitmapFlareSun = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T0? BitmapRainFid
    {
        get => (T0?)(object?)((CPlugWeather)this).BitmapRainFid;
        set => ((CPlugWeather)this).BitmapRainFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The material members follow the bitmap ones but require CPlugMaterial, so a CPlugBitmap
    /// passed as T1 is rejected.
    /// </summary>
    T1? MaterialSea0
    {
        get => (T1?)(object?)((CPlugWeather)this).MaterialSea0;
        set => ((CPlugWeather)this).MaterialSea0 = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? MaterialSea1
    {
        get => (T1?)(object?)((CPlugWeather)this).MaterialSea1;
        set => ((CPlugWeather)this).MaterialSea1 = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? MaterialSky_Day
    {
        get => (T1?)(object?)((CPlugWeather)this).MaterialSky_Day;
        set => ((CPlugWeather)this).MaterialSky_Day = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? MaterialSky_Night
    {
        get => (T1?)(object?)((CPlugWeather)this).MaterialSky_Night;
        set => ((CPlugWeather)this).MaterialSky_Night = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? MaterialSky_SunFall
    {
        get => (T1?)(object?)((CPlugWeather)this).MaterialSky_SunFall;
        set => ((CPlugWeather)this).MaterialSky_SunFall = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T1? MaterialSky_SunRise
    {
        get => (T1?)(object?)((CPlugWeather)this).MaterialSky_SunRise;
        // This same reference is also reachable as IPlugMaterial through
        // IPlugWeather.MaterialSky_SunRise.
        set => ((CPlugWeather)this).MaterialSky_SunRise = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Clouds sits in its own hidden interface, so its type parameter is independent of the bitmap and
/// material ones.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugWeatherMembers2<T0> where T0 : class
{
    T0? Clouds
    {
        get => (T0?)(object?)((CPlugWeather)this).Clouds;
        // Only a CPlugClouds can be stored; null clears the reference.
        set => ((CPlugWeather)this).Clouds = value is null ? null : value as CPlugClouds ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// BitmapSkyGradV requires a CPlugBitmap like the flares, but its T0 is independent of the T0 in
/// IPlugWeatherMembers1.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugWeatherMembers4<T0> where T0 : class
{
    T0? BitmapSkyGradV
    {
        get => (T0?)(object?)((CPlugWeather)this).BitmapSkyGradV;
        set => ((CPlugWeather)this).BitmapSkyGradV = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// FogBlender is the only member in this file whose setter requires a type from
/// GBX.NET.Engines.Graphic, namely GxFogBlender.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugWeatherMembers5<T0> where T0 : class
{
    T0? FogBlender
    {
        get => (T0?)(object?)((CPlugWeather)this).FogBlender;
        set => ((CPlugWeather)this).FogBlender = value is null ? null : value as GxFogBlender ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Non-generic view with fixed return types; it covers the flare, rain and material references but
/// not Clouds, BitmapSkyGradV or FogBlender.
/// </summary>
public interface IPlugWeather
{
    IPlugBitmap? BitmapFlareMoon
    {
        // Reading casts the stored node to IPlugBitmap; null passes through, and a non-null node
        // that does not implement the interface throws InvalidCastException.
        get => (IPlugBitmap?)((CPlugWeather)this).BitmapFlareMoon;
        set => ((CPlugWeather)this).BitmapFlareMoon = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmap? BitmapFlareSun
    {
        get => (IPlugBitmap?)((CPlugWeather)this).BitmapFlareSun;
        set => ((CPlugWeather)this).BitmapFlareSun = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmap? BitmapRainFid
    {
        get => (IPlugBitmap?)((CPlugWeather)this).BitmapRainFid;
        set => ((CPlugWeather)this).BitmapRainFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The material getters work the same way with IPlugMaterial, and the setters still demand the
    /// concrete CPlugMaterial.
    /// </summary>
    IPlugMaterial? MaterialSea0
    {
        get => (IPlugMaterial?)((CPlugWeather)this).MaterialSea0;
        set => ((CPlugWeather)this).MaterialSea0 = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugMaterial? MaterialSea1
    {
        get => (IPlugMaterial?)((CPlugWeather)this).MaterialSea1;
        set => ((CPlugWeather)this).MaterialSea1 = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugMaterial? MaterialSky_Day
    {
        get => (IPlugMaterial?)((CPlugWeather)this).MaterialSky_Day;
        set => ((CPlugWeather)this).MaterialSky_Day = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugMaterial? MaterialSky_Night
    {
        get => (IPlugMaterial?)((CPlugWeather)this).MaterialSky_Night;
        set => ((CPlugWeather)this).MaterialSky_Night = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugMaterial? MaterialSky_SunFall
    {
        get => (IPlugMaterial?)((CPlugWeather)this).MaterialSky_SunFall;
        set => ((CPlugWeather)this).MaterialSky_SunFall = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugMaterial? MaterialSky_SunRise
    {
        get => (IPlugMaterial?)((CPlugWeather)this).MaterialSky_SunRise;
        // As with every setter here, an IPlugMaterial implementation that is not a CPlugMaterial
        // is rejected with ArgumentException.
        set => ((CPlugWeather)this).MaterialSky_SunRise = value is null ? null : value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
