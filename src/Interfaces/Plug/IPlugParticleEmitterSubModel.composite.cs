/*
 * Gives interface and generic access to the node references of a CPlugParticleEmitterSubModel: its
 * material, shader, solid model, colour gradient and four envelope curves. Every property casts
 * this to CPlugParticleEmitterSubModel and forwards to the member of the same name, so only that
 * class can use these default members. Getters hand back the stored node or null, cast through
 * object to the requested type. Setters store null or the exact concrete node class and throw
 * ArgumentException otherwise. The non-generic interface and IPlugParticleEmitterSubModelMembers4
 * expose the same Material and Shader properties, so both views read and write one backing field.
 */
using System;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugParticleEmitterSubModel
{
    public IPlugMaterial Material
    {
        // If the stored material does not implement IPlugMaterial, the cast throws
        // InvalidCastException instead of returning null.
        get { return (IPlugMaterial)(object)((CPlugParticleEmitterSubModel)this).Material; }
        set { ((CPlugParticleEmitterSubModel)this).Material = value is null ? null : value is CPlugMaterial c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public IPlugShader Shader
    {
        get { return (IPlugShader)(object)((CPlugParticleEmitterSubModel)this).Shader; }
        set { ((CPlugParticleEmitterSubModel)this).Shader = value is null ? null : value is CPlugShader c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleEmitterSubModelMembers1<T0> where T0 : class
{
    /// <summary>
    /// Solid2Model accepts only a CPlugSolid2Model; another implementation of the same interface
    /// still raises ArgumentException.
    /// </summary>
    public T0 Solid2Model
    {
        get { return (T0)(object)((CPlugParticleEmitterSubModel)this).Solid2Model; }
        set { ((CPlugParticleEmitterSubModel)this).Solid2Model = value is null ? null : value is CPlugSolid2Model c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

/// <summary>
/// One type parameter, T1, covers IntensityFilter, SizeOverLife, SizeXOverLife and
/// TransparencyOverLife because all four store a CFuncEnvelope, while T0 is used for the colour
/// gradient.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleEmitterSubModelMembers3<T0, T1> where T0 : class where T1 : class
{
    public T0 ColorGradient
    {
        get { return (T0)(object)((CPlugParticleEmitterSubModel)this).ColorGradient; }
        set { ((CPlugParticleEmitterSubModel)this).ColorGradient = value is null ? null : value is CFuncColorGradient c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 IntensityFilter
    {
        get { return (T1)(object)((CPlugParticleEmitterSubModel)this).IntensityFilter; }
        set { ((CPlugParticleEmitterSubModel)this).IntensityFilter = value is null ? null : value is CFuncEnvelope c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 SizeOverLife
    {
        get { return (T1)(object)((CPlugParticleEmitterSubModel)this).SizeOverLife; }
        // Example: assigning a CFuncEnvelope stores it, and assigning null clears SizeOverLife.
        // Assigning a CFuncColorGradient throws ArgumentException with the parameter name value.
        set { ((CPlugParticleEmitterSubModel)this).SizeOverLife = value is null ? null : value is CFuncEnvelope c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 SizeXOverLife
    {
        get { return (T1)(object)((CPlugParticleEmitterSubModel)this).SizeXOverLife; }
        set { ((CPlugParticleEmitterSubModel)this).SizeXOverLife = value is null ? null : value is CFuncEnvelope c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 TransparencyOverLife
    {
        get { return (T1)(object)((CPlugParticleEmitterSubModel)this).TransparencyOverLife; }
        set { ((CPlugParticleEmitterSubModel)this).TransparencyOverLife = value is null ? null : value is CFuncEnvelope c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleEmitterSubModelMembers4<T0, T1> where T0 : class where T1 : class
{
    public T0 Material
    {
        get { return (T0)(object)((CPlugParticleEmitterSubModel)this).Material; }
        set { ((CPlugParticleEmitterSubModel)this).Material = value is null ? null : value is CPlugMaterial c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 Shader
    {
        get { return (T1)(object)((CPlugParticleEmitterSubModel)this).Shader; }
        set { ((CPlugParticleEmitterSubModel)this).Shader = value is null ? null : value is CPlugShader c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
