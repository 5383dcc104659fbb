/*
 * Maps CPlugShader's function shader, pass list, solid-wired bitmap apply and legacy custom shader
 * list onto interface types. Every member casts the implementing instance to CPlugShader through
 * object and forwards to the property of the same name. Single-node members pass the stored node
 * through as the interface type on read. On write they accept null or an instance of the concrete
 * node class, and throw ArgumentException for any other implementation. List members wrap the
 * node's interface reference getter in a new ScopedNodeList on read, and rebuild a NodeRefList
 * from the supplied items on write.
 */
#pragma warning disable IDE1006
#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable IDE0305 // Simplify collection initialization
using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class.
/// </summary>
public interface IPlugShader
{
    public IFuncShader FuncShader
    {
        get => (IFuncShader)(((CPlugShader)(object)this).FuncShader as object)!;
        // An object that implements IFuncShader but is not a CFuncShader is rejected here, because
        // the concrete property can only hold a CFuncShader node.
        set => ((CPlugShader)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<IPlugShaderPass> Passes
    {
        // This returns null when the node holds no pass list, so callers must check for null
        // before iterating.
        get => ((CPlugShader)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, IPlugShaderPass>(((CPlugShader)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((CPlugShader)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPass>(value, false));
    }
    public IPlugBitmapApply SolidWiredApply
    {
        get => (IPlugBitmapApply)(((CPlugShader)(object)this).SolidWiredApply as object)!;
        set => ((CPlugShader)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderMembers2<T> where T : class
{
    /// <summary>
    /// The list holds CPlugShader nodes, so each legacy custom shader is itself a shader node
    /// exposed through T.
    /// </summary>
    public IReadOnlyList<T> LegacyCustomShaders
    {
        get => ((CPlugShader)(object)this).LegacyCustomShaders is null ? null! : new ScopedNodeList<CPlugShader, T>(((CPlugShader)(object)this).GetLegacyCustomShadersInterfaceReferences, true, nameof(LegacyCustomShaders));
        set => ((CPlugShader)(object)this).LegacyCustomShaders = value is null ? null! : new NodeRefList<CPlugShader>(NodeInterfaceReferences.ToNodes<CPlugShader, T>(value, false));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderMembers3<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
    /// <summary>
    /// This is the generic counterpart of IPlugShader. T0, T1 and T2 replace the three view types,
    /// while storage stays on the same concrete properties.
    /// </summary>
    public T0 FuncShader
    {
        get => (T0)(((CPlugShader)(object)this).FuncShader as object)!;
        set => ((CPlugShader)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<T1> Passes
    {
        get => ((CPlugShader)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, T1>(((CPlugShader)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((CPlugShader)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, T1>(value, false));
    }
    public T2 SolidWiredApply
    {
        get => (T2)(((CPlugShader)(object)this).SolidWiredApply as object)!;
        set => ((CPlugShader)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
