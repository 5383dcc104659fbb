/*
 * Exposes the three shading references of a motion shader node: a function shader, a material and
 * a shader. The generic interface takes one type parameter per property, so each can be read as a
 * different interface type. The plain interface returns IFuncShader, IPlugMaterial and
 * IPlugShader. Every member casts the instance to CMotionShader and writes straight to its fields.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionShaderMembers1<T0, T1, T2>
    where T0 : class
    where T1 : class
    where T2 : class
{
    public T0 FuncShader
    {
        get => (T0)(object)((CMotionShader)this).FuncShader;
        // Each setter checks the value against its own concrete node class, which is CFuncShader
        // here. A null value skips the check and clears the field.
        set => ((CMotionShader)this).FuncShader = value is null ? null : (object)value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T1 Material
    {
        get => (T1)(object)((CMotionShader)this).Material;
        set => ((CMotionShader)this).Material = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2 Shader
    {
        get => (T2)(object)((CMotionShader)this).Shader;
        set => ((CMotionShader)this).Shader = value is null ? null : (object)value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionShader
{
    public IFuncShader? FuncShader
    {
        // Reading returns null when no function shader is set, because casting a null reference
        // succeeds.
        get => (IFuncShader?)((CMotionShader)this).FuncShader;
        set => ((CMotionShader)this).FuncShader = value is null ? null : (object)value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IPlugMaterial? Material
    {
        get => (IPlugMaterial?)((CMotionShader)this).Material;
        set => ((CMotionShader)this).Material = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IPlugShader? Shader
    {
        get => (IPlugShader?)((CMotionShader)this).Shader;
        set => ((CMotionShader)this).Shader = value is null ? null : (object)value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
