/*
 * Exposes the node references of a CPlugLight through interfaces, so callers can read and assign
 * the flare and projector bitmaps, the light function and the light model without using the
 * concrete class. Each property is a default interface member. It casts this to CPlugLight and
 * forwards to the property of the same name, so these members only work on CPlugLight instances.
 * Getters pass the stored node through object to the requested type. Setters accept null to clear
 * a reference and otherwise require the concrete node class.
 */
using System;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Graphic;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugLight
{
    public IPlugBitmap BitmapFlare
    {
        get { return (IPlugBitmap)(object)((CPlugLight)this).BitmapFlare; }
        // A value that implements IPlugBitmap but is not a CPlugBitmap is rejected with
        // ArgumentException, because the backing property stores only the concrete node type.
        set { ((CPlugLight)this).BitmapFlare = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public IPlugBitmap BitmapProjector
    {
        get { return (IPlugBitmap)(object)((CPlugLight)this).BitmapProjector; }
        set { ((CPlugLight)this).BitmapProjector = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public IFuncLight FuncLight
    {
        get { return (IFuncLight)(object)((CPlugLight)this).FuncLight; }
        set { ((CPlugLight)this).FuncLight = value is null ? null : value is CFuncLight c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public IGxLight GxLightModel
    {
        get { return (IGxLight)(object)((CPlugLight)this).GxLightModel; }
        set { ((CPlugLight)this).GxLightModel = value is null ? null : value is GxLight c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}


/// <summary>
/// Generic twin of IPlugLight, hidden from editor completion. T0 serves both bitmap properties, T1
/// the light function and T2 the light model. A stored node that is not the requested type throws
/// InvalidCastException.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugLightMembers1<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
    public T0 BitmapFlare
    {
        get { return (T0)(object)((CPlugLight)this).BitmapFlare; }
        set { ((CPlugLight)this).BitmapFlare = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T0 BitmapProjector
    {
        get { return (T0)(object)((CPlugLight)this).BitmapProjector; }
        set { ((CPlugLight)this).BitmapProjector = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 FuncLight
    {
        get { return (T1)(object)((CPlugLight)this).FuncLight; }
        set { ((CPlugLight)this).FuncLight = value is null ? null : value is CFuncLight c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T2 GxLightModel
    {
        get { return (T2)(object)((CPlugLight)this).GxLightModel; }
        set { ((CPlugLight)this).GxLightModel = value is null ? null : value is GxLight c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
