/*
 * Exposes the engine node CPlugShaderGeneric through five parallel interfaces whose FuncShader,
 * Passes and SolidWiredApply properties differ only in their interface types. Each default body
 * casts this to CPlugShaderGeneric and reads or writes that node's fields directly, so all five
 * views share one state. Getters cast stored nodes to the view's interface type and wrap Passes in
 * a fresh ScopedNodeList. Setters demand engine node instances, throw ArgumentException for
 * anything else, and treat null as clearing the field.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

#pragma warning disable 1591

/// <summary>
/// Usable only on a CPlugShaderGeneric; any other implementer hits an InvalidCastException in every
/// member.
/// </summary>
public interface IPlugShaderGenericTM10
{
    IFuncShaderTM10? FuncShader
    {
        // Null passes through unchanged; a stored CFuncShader that does not implement
        // IFuncShaderTM10 causes an InvalidCastException.
        get => (IFuncShaderTM10?)((Engines.Plug.CPlugShaderGeneric)this).FuncShader;
        // The check happens before the assignment: a value that is not a CFuncShader throws and
        // leaves the current FuncShader in place, while null clears it.
        set => ((Engines.Plug.CPlugShaderGeneric)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTM10>? Passes 
    {
        // The wrapper is created on each read from GetPassesInterfaceReferences. A null Passes
        // gives null rather than an empty list, so callers must check for null.
        get => ((Engines.Plug.CPlugShaderGeneric)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTM10>(((Engines.Plug.CPlugShaderGeneric)this).GetPassesInterfaceReferences, true, nameof(Passes));
        // Replaces the whole Passes list with a new NodeRefList built from the given items, with
        // no merge; null clears it.
        set => ((Engines.Plug.CPlugShaderGeneric)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTM10>(value, original: false));
    }
    /// <summary>
    /// Follows the FuncShader rules, with CPlugBitmapApply as the required concrete type.
    /// </summary>
    IPlugBitmapApplyTM10? SolidWiredApply { get => (IPlugBitmapApplyTM10?)((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Same members over the same node as the TM10 view; only the exposed interface types differ.
/// </summary>
public interface IPlugShaderGenericTMPU
{
    IFuncShaderTMPU? FuncShader
    {
        get => (IFuncShaderTMPU?)((Engines.Plug.CPlugShaderGeneric)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderGeneric)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTMPU>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderGeneric)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMPU>(((Engines.Plug.CPlugShaderGeneric)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderGeneric)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMPU>(value, original: false));
    }
    IPlugBitmapApplyTMPU? SolidWiredApply { get => (IPlugBitmapApplyTMPU?)((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// TMSX view; because it writes the shared node fields, a change here is visible through the other
/// four views.
/// </summary>
public interface IPlugShaderGenericTMSX
{
    IFuncShaderTMSX? FuncShader
    {
        get => (IFuncShaderTMSX?)((Engines.Plug.CPlugShaderGeneric)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderGeneric)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTMSX>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderGeneric)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMSX>(((Engines.Plug.CPlugShaderGeneric)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderGeneric)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMSX>(value, original: false));
    }
    IPlugBitmapApplyTMSX? SolidWiredApply { get => (IPlugBitmapApplyTMSX?)((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Same node and the same null and type rules as the views above.
/// </summary>
public interface IPlugShaderGenericTMNESWC
{
    IFuncShaderTMNESWC? FuncShader
    {
        get => (IFuncShaderTMNESWC?)((Engines.Plug.CPlugShaderGeneric)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderGeneric)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTMNESWC>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderGeneric)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMNESWC>(((Engines.Plug.CPlugShaderGeneric)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderGeneric)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMNESWC>(value, original: false));
    }
    IPlugBitmapApplyTMNESWC? SolidWiredApply { get => (IPlugBitmapApplyTMNESWC?)((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// TMU view over the same CPlugShaderGeneric, with the same rules.
/// </summary>
public interface IPlugShaderGenericTMU
{
    IFuncShaderTMU? FuncShader
    {
        get => (IFuncShaderTMU?)((Engines.Plug.CPlugShaderGeneric)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderGeneric)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTMU>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderGeneric)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMU>(((Engines.Plug.CPlugShaderGeneric)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderGeneric)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMU>(value, original: false));
    }
    /// <summary>
    /// A rejected value throws before anything is stored, so the node's SolidWiredApply stays as it
    /// was.
    /// </summary>
    IPlugBitmapApplyTMU? SolidWiredApply { get => (IPlugBitmapApplyTMU?)((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderGeneric)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
