/*
 * Exposes a weather model's specular-direction bitmap and its weather list through interface
 * types, in a hidden generic form and a plain form. The single reference is checked and stored
 * directly on CPlugWeatherModel. The list is wrapped when read and converted back into node
 * references when written.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugWeatherModelMembers2<T0, T1>
    where T0 : class
    where T1 : class
{
    public T0 BitmapSpecularDir
    {
        get => (T0)(object)((CPlugWeatherModel)this).BitmapSpecularDir;
        set => ((CPlugWeatherModel)this).BitmapSpecularDir = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<T1>? Weathers
    {
        // Each read builds a new ScopedNodeList over GetWeathersInterfaceReferences, or returns
        // null when Weathers is null. To change the list, assign a new one rather than editing the
        // returned read-only view.
        get => ((CPlugWeatherModel)this).Weathers is not null ? new ScopedNodeList<CPlugWeather, T1>(((CPlugWeatherModel)this).GetWeathersInterfaceReferences, true, "Weathers") : default;
        set => ((CPlugWeatherModel)this).Weathers = value is null ? default : new NodeRefList<CPlugWeather>(NodeInterfaceReferences.ToNodes<CPlugWeather, T1>(value, false));
    }
}

public interface IPlugWeatherModel
{
    public IPlugBitmap? BitmapSpecularDir
    {
        get => (IPlugBitmap?)((CPlugWeatherModel)this).BitmapSpecularDir;
        set => ((CPlugWeatherModel)this).BitmapSpecularDir = value is null ? null : (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<IPlugWeather>? Weathers
    {
        get => ((CPlugWeatherModel)this).Weathers is not null ? new ScopedNodeList<CPlugWeather, IPlugWeather>(((CPlugWeatherModel)this).GetWeathersInterfaceReferences, true, "Weathers") : default;
        // Assigning null clears Weathers; otherwise the items are converted with ToNodes and the
        // whole list is replaced.
        set => ((CPlugWeatherModel)this).Weathers = value is null ? default : new NodeRefList<CPlugWeather>(NodeInterfaceReferences.ToNodes<CPlugWeather, IPlugWeather>(value, false));
    }
}
