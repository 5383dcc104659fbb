/*
 * Exposes the node references of CPlugLight through interfaces whose default members cast the
 * implementer to CPlugLight and read or write its fields directly. They therefore work only when
 * the implementing object is a CPlugLight. The generic member interfaces let callers choose the
 * returned types, while IPlugLight fixes the light to IGxLight.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Graphic;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugLightMembers1<
   TPlugBitmap0,
   TFuncLight1
   > where TPlugBitmap0 : class
   where TFuncLight1 : class
{
    public TPlugBitmap0 BitmapFlare
    {
        // Casting through object lets a class-typed field be returned as the generic parameter. A
        // null field yields null, and a stored node that is not a TPlugBitmap0 throws
        // InvalidCastException.
        get => (TPlugBitmap0)(object)((CPlugLight)this).BitmapFlare;
        // Null clears the field. Any other value must itself be a CPlugBitmap, so an object that
        // only implements the bitmap interface is rejected with ArgumentException.
        set => ((CPlugLight)this).BitmapFlare = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TPlugBitmap0 BitmapProjector
    {
        get => (TPlugBitmap0)(object)((CPlugLight)this).BitmapProjector;
        set => ((CPlugLight)this).BitmapProjector = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TFuncLight1 FuncLight
    {
        get => (TFuncLight1)(object)((CPlugLight)this).FuncLight;
        set => ((CPlugLight)this).FuncLight = value is null ? null : (object)value as CFuncLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugLightMembers2<
   TGxLight0
   > where TGxLight0 : class
{
    public TGxLight0 Light
    {
        // Light reads and writes the GxLightModel field; only the property name differs.
        get => (TGxLight0)(object)((CPlugLight)this).GxLightModel;
        set => ((CPlugLight)this).GxLightModel = value is null ? null : (object)value as GxLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugLight
{
    public IGxLight Light
    {
        get => (IGxLight)(object)((CPlugLight)this).GxLightModel;
        set => ((CPlugLight)this).GxLightModel = value is null ? null : (object)value as GxLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
