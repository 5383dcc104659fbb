/*
 * Adapts CSceneMobilTrails nodes to interfaces whose property bodies cast this to
 * CSceneMobilTrails and forward TrailShader and MessageHandler. Setters reject values that are not
 * CPlugShader or CSceneMessageHandler nodes.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

#pragma warning disable CS1591

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneMobilTrailsMembers1<T0> where T0 : class
{
    /// <summary>
    /// The cast goes through object because C# allows no direct conversion from CPlugShader to a
    /// type parameter constrained only to class. If T0 is a type the stored shader is not, the cast
    /// throws InvalidCastException.
    /// </summary>
    public T0? TrailShader { get => (T0)(object)((CSceneMobilTrails)this).TrailShader; set => ((CSceneMobilTrails)this).TrailShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Scene Mobil Trails
/// </summary>
public interface ISceneMobilTrails
{
    public ISceneMessageHandler? MessageHandler { get => (ISceneMessageHandler?)((CSceneMobilTrails)this).MessageHandler; set => ((CSceneMobilTrails)this).MessageHandler = value is null ? null : value as CSceneMessageHandler ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public Plug.IPlugShader? TrailShader { get => (Plug.IPlugShader?)((CSceneMobilTrails)this).TrailShader; set => ((CSceneMobilTrails)this).TrailShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
