/*
 * Maps the shader function list and shadow opacity bitmap of a CPlugMaterialCustom onto interface
 * and generic views. FuncShaders reads as a fresh ScopedNodeList built from the node's
 * GetFuncShadersInterfaceReferences on each access, or as null when the backing list is null.
 * Assigning a list converts its items to CFuncShader nodes with NodeInterfaceReferences.ToNodes
 * and stores them in a new NodeRefList, replacing the old list rather than editing it.
 */
using System;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;
using System.Collections.Generic;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugMaterialCustom
{
    public IReadOnlyList<IFuncShader> FuncShaders
    {
        get { return ((CPlugMaterialCustom)this).FuncShaders is null ? null : new ScopedNodeList<CFuncShader, IFuncShader>(((CPlugMaterialCustom)this).GetFuncShadersInterfaceReferences, false, nameof(FuncShaders)); }
        set { ((CPlugMaterialCustom)this).FuncShaders = value is null ? null : new NodeRefList<CFuncShader>(NodeInterfaceReferences.ToNodes<CFuncShader, IFuncShader>(value, true)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugMaterialCustomMembers1<T0> where T0 : class
{
    public T0 BitmapShadowOpacity
    {
        get { return (T0)(object)((CPlugMaterialCustom)this).BitmapShadowOpacity; }
        set { ((CPlugMaterialCustom)this).BitmapShadowOpacity = value is null ? null : value is CPlugBitmap c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugMaterialCustomMembers4<T0> where T0 : class
{
    public IReadOnlyList<T0> FuncShaders
    {
        get { return ((CPlugMaterialCustom)this).FuncShaders is null ? null : new ScopedNodeList<CFuncShader, T0>(((CPlugMaterialCustom)this).GetFuncShadersInterfaceReferences, false, nameof(FuncShaders)); }
        // Passes true to ToNodes, where the particle emitter sub-model list passes false.
        set { ((CPlugMaterialCustom)this).FuncShaders = value is null ? null : new NodeRefList<CFuncShader>(NodeInterfaceReferences.ToNodes<CFuncShader, T0>(value, true)); }
    }
}
