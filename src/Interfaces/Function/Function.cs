/*
 * Exposes fields of several function nodes through interfaces whose default members cast `this` to
 * the matching node class: CFuncEnum, CFuncKeysSkel, CFuncShaderLayerUV,
 * CFuncShaderTweakKeysTranss, CFuncShaders and CFuncSkelValues. Single-node properties cast the
 * stored node to the requested type on read. On write they accept only the concrete node type and
 * throw ArgumentException for anything else. List properties wrap the node's reference accessor in
 * a ScopedNodeList on read and rebuild a node collection through ToNodes on write.
 */
using System.ComponentModel;
using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// IconIndexs is stored as a CMwRefBuffer, so that is the only non-null type the setter accepts;
/// null clears it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IFuncEnumMembers4<T0> where T0 : class
{
    T0? IconIndexs
    {
        get => (T0?)(object?)((CFuncEnum)this).IconIndexs;
        set => ((CFuncEnum)this).IconIndexs = value is null ? null : value as Engines.MwFoundations.CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// This Skel and the one in IFuncSkelValuesMembers1 both hold a CFuncSkel, but they belong to
/// different node classes.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IFuncKeysSkelMembers1<T0> where T0 : class
{
    T0? Skel
    {
        get => (T0?)(object?)((CFuncKeysSkel)this).Skel;
        set => ((CFuncKeysSkel)this).Skel = value is null ? null : value as CFuncSkel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// BitmapCopy accepts only a CPlugBitmap. Reading it as a T0 that the stored bitmap does not
/// implement throws InvalidCastException.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IFuncShaderLayerUVMembers1<T0> where T0 : class
{
    T0? BitmapCopy
    {
        get => (T0?)(object?)((CFuncShaderLayerUV)this).BitmapCopy;
        set => ((CFuncShaderLayerUV)this).BitmapCopy = value is null ? null : value as Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IFuncShaderTweakKeysTranssMembers1<T0> where T0 : class
{
    /// <summary>
    /// Returns null when BoneKeys is null; otherwise every read builds a new ScopedNodeList from
    /// the GetBoneKeysInterfaceReferences accessor.
    /// </summary>
    IReadOnlyList<T0>? BoneKeys
    {
        // The view is flagged original false, unlike the other lists here.
        get => ((CFuncShaderTweakKeysTranss)this).BoneKeys is not null ? new ScopedNodeList<CFuncKeysTrans, T0>(((CFuncShaderTweakKeysTranss)this).GetBoneKeysInterfaceReferences, original: false, "BoneKeys") : null;
        // Null entries are kept as they are, so the stored list may hold
        // null keys.
        set => ((CFuncShaderTweakKeysTranss)this).BoneKeys = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<CFuncKeysTrans, T0>(value, original: true)];
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IFuncShadersMembers1<T0> where T0 : class
{
    IReadOnlyList<T0>? FuncShaders
    {
        get => ((CFuncShaders)this).FuncShaders is not null ? new ScopedNodeList<CFuncShader, T0>(((CFuncShaders)this).GetFuncShadersInterfaceReferences, original: true, "FuncShaders") : null;
        set => ((CFuncShaders)this).FuncShaders = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<CFuncShader, T0>(value, original: false)];
    }
}

/// <summary>
/// Non-generic counterpart of IFuncShadersMembers1 fixed to IFuncShader. Both write the same
/// CFuncShaders.FuncShaders list.
/// </summary>
public interface IFuncShaders
{
    IReadOnlyList<IFuncShader>? FuncShaders
    {
        get => ((CFuncShaders)this).FuncShaders is not null ? new ScopedNodeList<CFuncShader, IFuncShader>(((CFuncShaders)this).GetFuncShadersInterfaceReferences, original: true, "FuncShaders") : null;
        set => ((CFuncShaders)this).FuncShaders = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<CFuncShader, IFuncShader>(value, original: false)];
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IFuncSkelValuesMembers1<T0> where T0 : class
{
    T0? Skel
    {
        get => (T0?)(object?)((CFuncSkelValues)this).Skel;
        set => ((CFuncSkelValues)this).Skel = value is null ? null : value as CFuncSkel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Non-generic form of IFuncSkelValuesMembers1; its Skel setter likewise takes only a CFuncSkel.
/// </summary>
public interface IFuncSkelValues
{
    IFuncSkel? Skel
    {
        get => (IFuncSkel?)((CFuncSkelValues)this).Skel;
        set => ((CFuncSkelValues)this).Skel = value is null ? null : value as CFuncSkel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
