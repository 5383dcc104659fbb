/*
 * Exposes the node references of CPlugParticleEmitterSubModel (its solid model, color gradient,
 * envelope curves, material and shader) through several generic member interfaces and one fixed
 * interface. Every accessor casts the implementer to CPlugParticleEmitterSubModel, so each one
 * throws InvalidCastException for any other implementing type. Getters pass null through and cast
 * the stored node to the requested type. Setters store null or the value itself, which must be the
 * matching concrete node class.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleEmitterSubModelMembers1<
   TPlugSolid2Model1
   > where TPlugSolid2Model1 : class
{
    public TPlugSolid2Model1 Solid2Model
    {
        // The double cast through object is needed because a class type cannot be converted
        // directly to an unconstrained generic parameter; null passes through unchanged.
        get => (TPlugSolid2Model1)(object)((CPlugParticleEmitterSubModel)this).Solid2Model;
        // Because ?? binds tighter than ?:, the throw is reached only for a non-null value that is
        // not a CPlugSolid2Model.
        set => ((CPlugParticleEmitterSubModel)this).Solid2Model = value is null ? null : (object)value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleEmitterSubModelMembers3<
   TFuncColorGradient8,
   TFuncEnvelope22
   > where TFuncColorGradient8 : class
   where TFuncEnvelope22 : class
{
    public TFuncColorGradient8 ColorGradient
    {
        get => (TFuncColorGradient8)(object)((CPlugParticleEmitterSubModel)this).ColorGradient;
        set => ((CPlugParticleEmitterSubModel)this).ColorGradient = value is null ? null : (object)value as CFuncColorGradient ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// IntensityFilter, SizeOverLife, SizeXOverLife and TransparencyOverLife all share the type
    /// parameter TFuncEnvelope22, so each stored envelope must be castable to that one type when
    /// read.
    /// </summary>
    public TFuncEnvelope22 IntensityFilter
    {
        get => (TFuncEnvelope22)(object)((CPlugParticleEmitterSubModel)this).IntensityFilter;
        set => ((CPlugParticleEmitterSubModel)this).IntensityFilter = value is null ? null : (object)value as CFuncEnvelope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TFuncEnvelope22 SizeOverLife
    {
        get => (TFuncEnvelope22)(object)((CPlugParticleEmitterSubModel)this).SizeOverLife;
        set => ((CPlugParticleEmitterSubModel)this).SizeOverLife = value is null ? null : (object)value as CFuncEnvelope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TFuncEnvelope22 SizeXOverLife
    {
        get => (TFuncEnvelope22)(object)((CPlugParticleEmitterSubModel)this).SizeXOverLife;
        set => ((CPlugParticleEmitterSubModel)this).SizeXOverLife = value is null ? null : (object)value as CFuncEnvelope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TFuncEnvelope22 TransparencyOverLife
    {
        get => (TFuncEnvelope22)(object)((CPlugParticleEmitterSubModel)this).TransparencyOverLife;
        set => ((CPlugParticleEmitterSubModel)this).TransparencyOverLife = value is null ? null : (object)value as CFuncEnvelope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleEmitterSubModelMembers4<
   TPlugMaterial5,
   TPlugShader6
   > where TPlugMaterial5 : class
   where TPlugShader6 : class
{
    /// <summary>
    /// Material and Shader take separate type parameters, so each can be read as a different type.
    /// </summary>
    public TPlugMaterial5 Material
    {
        get => (TPlugMaterial5)(object)((CPlugParticleEmitterSubModel)this).Material;
        // Setting a value that is not a CPlugMaterial throws ArgumentException, and null clears
        // the material.
        set => ((CPlugParticleEmitterSubModel)this).Material = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TPlugShader6 Shader
    {
        get => (TPlugShader6)(object)((CPlugParticleEmitterSubModel)this).Shader;
        set => ((CPlugParticleEmitterSubModel)this).Shader = value is null ? null : (object)value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugParticleEmitterSubModel
{
    /// <summary>
    /// The fixed interface exposes only Material and Shader. The other sub-model references are
    /// reachable only through the generic member interfaces.
    /// </summary>
    public IPlugMaterial Material
    {
        get => (IPlugMaterial)(object)((CPlugParticleEmitterSubModel)this).Material;
        set => ((CPlugParticleEmitterSubModel)this).Material = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IPlugShader Shader
    {
        get => (IPlugShader)(object)((CPlugParticleEmitterSubModel)this).Shader;
        set => ((CPlugParticleEmitterSubModel)this).Shader = value is null ? null : (object)value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
