/*
 * Gives CPlugCamControlModel's Shake reference an interface-typed view, once with a caller-chosen
 * type T0 and once fixed to IPlugCamShakeModel.
 */
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCamControlModelMembers1<T0> where T0 : class
{
    /// <summary>
    /// Tracks shake profile with ground scaling (ref 0).
    /// </summary>
    T0? Shake
    {
        // The detour through object? is needed because C# allows no direct cast from the node
        // class to an open T0, and a T0 the node isn't throws InvalidCastException.
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugCamControlModel)this).Shake;
        set => ((GBX.NET.Engines.Plug.CPlugCamControlModel)this).Shake = value is null ? null : value as GBX.NET.Engines.Plug.CPlugCamShakeModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugCamControlModel
{
    /// <summary>
    /// Tracks shake profile with ground scaling (ref 0).
    /// </summary>
    IPlugCamShakeModel? Shake
    {
        get => (IPlugCamShakeModel?)((GBX.NET.Engines.Plug.CPlugCamControlModel)this).Shake;
        set => ((GBX.NET.Engines.Plug.CPlugCamControlModel)this).Shake = value is null ? null : value as GBX.NET.Engines.Plug.CPlugCamShakeModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
