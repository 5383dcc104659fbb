/*
 * Hidden generic accessors for the custom material and model references of a CPlugMaterial, with
 * T0 and T1 chosen by the implementing type and this cast to CPlugMaterial on every access.
 */
using System;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugMaterialMembers5<T0, T1> where T0 : class where T1 : class
{
    public T0 MaterialCustom
    {
        get { return (T0)(object)((CPlugMaterial)this).MaterialCustom; }
        set { ((CPlugMaterial)this).MaterialCustom = value is null ? null : value is CPlugMaterialCustom c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 MaterialModel
    {
        get { return (T1)(object)((CPlugMaterial)this).MaterialModel; }
        // The setter requires a CPlugMaterial, the same class as the owning node; null clears the
        // reference.
        set { ((CPlugMaterial)this).MaterialModel = value is null ? null : value is CPlugMaterial c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
