/*
 * Exposes one engine node, CPlugShaderApply, through six parallel interfaces whose FuncShader,
 * Passes and SolidWiredApply properties differ only in their interface types. Each property has a
 * default body that casts this to CPlugShaderApply and reads or writes that node's own field, so
 * all six views share one state and a change made through one is seen through the others. Getters
 * cast the stored node to the view's interface type. Setters accept only engine node instances and
 * treat null as clearing the field.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

#pragma warning disable 1591

/// <summary>
/// The default bodies only work when the implementing object is a CPlugShaderApply; any other
/// implementer gets an InvalidCastException on first access to any member.
/// </summary>
public interface IPlugShaderApplyVSK5
{
    IFuncShaderVSK5? FuncShader
    {
        // This is an explicit cast: null stays null, but a stored CFuncShader that does not
        // implement IFuncShaderVSK5 throws InvalidCastException here.
        get => (IFuncShaderVSK5?)((Engines.Plug.CPlugShaderApply)this).FuncShader;
        // Null clears the field. A non-null value must be a CFuncShader instance, so an object
        // that implements IFuncShaderVSK5 some other way fails the as-cast and raises
        // ArgumentException for parameter value instead of being stored.
        set => ((Engines.Plug.CPlugShaderApply)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassVSK5>? Passes 
    {
        // Builds a new ScopedNodeList on every read, fed by GetPassesInterfaceReferences, so two
        // reads return different list objects. A null Passes on the node gives null here rather
        // than an empty list.
        get => ((Engines.Plug.CPlugShaderApply)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassVSK5>(((Engines.Plug.CPlugShaderApply)this).GetPassesInterfaceReferences, true, nameof(Passes));
        // The whole list is replaced, not merged. Nodes are taken as they are (original:
        // false), and null clears the underlying Passes.
        set => ((Engines.Plug.CPlugShaderApply)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassVSK5>(value, original: false));
    }
    /// <summary>
    /// Same null and type rules as FuncShader, with CPlugBitmapApply as the required type: null
    /// clears, a foreign implementation throws ArgumentException, and a stored apply that lacks
    /// IPlugBitmapApplyVSK5 makes the getter throw InvalidCastException.
    /// </summary>
    IPlugBitmapApplyVSK5? SolidWiredApply { get => (IPlugBitmapApplyVSK5?)((Engines.Plug.CPlugShaderApply)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderApply)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Same members as the VSK5 view over the same node; only the exposed interface types change, so
/// reading FuncShader here and through IPlugShaderApplyVSK5 yields the same object.
/// </summary>
public interface IPlugShaderApplyTMF
{
    IFuncShaderTMF? FuncShader
    {
        get => (IFuncShaderTMF?)((Engines.Plug.CPlugShaderApply)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderApply)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTMF>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderApply)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMF>(((Engines.Plug.CPlugShaderApply)this).GetPassesInterfaceReferences, true, nameof(Passes));
        // Assigning stores a new NodeRefList, so the getter afterwards returns a fresh wrapper,
        // not the list that was passed in.
        set => ((Engines.Plug.CPlugShaderApply)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMF>(value, original: false));
    }
    IPlugBitmapApplyTMF? SolidWiredApply { get => (IPlugBitmapApplyTMF?)((Engines.Plug.CPlugShaderApply)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderApply)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Another view of the same CPlugShaderApply, with the same casts and the same null and
/// ArgumentException rules as the views above.
/// </summary>
public interface IPlugShaderApplyMP3
{
    IFuncShaderMP3? FuncShader
    {
        get => (IFuncShaderMP3?)((Engines.Plug.CPlugShaderApply)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderApply)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassMP3>? Passes 
    {
        // The wrapper is rebuilt on each access, so code that reads Passes inside a loop creates
        // one per iteration; keep it in a local to avoid that.
        get => ((Engines.Plug.CPlugShaderApply)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassMP3>(((Engines.Plug.CPlugShaderApply)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderApply)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassMP3>(value, original: false));
    }
    IPlugBitmapApplyMP3? SolidWiredApply { get => (IPlugBitmapApplyMP3?)((Engines.Plug.CPlugShaderApply)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderApply)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// This view writes to the shared node fields, so assigning FuncShader here replaces the value that
/// every other view reads.
/// </summary>
public interface IPlugShaderApplyTMT
{
    IFuncShaderTMT? FuncShader
    {
        get => (IFuncShaderTMT?)((Engines.Plug.CPlugShaderApply)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderApply)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTMT>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderApply)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMT>(((Engines.Plug.CPlugShaderApply)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderApply)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTMT>(value, original: false));
    }
    IPlugBitmapApplyTMT? SolidWiredApply { get => (IPlugBitmapApplyTMT?)((Engines.Plug.CPlugShaderApply)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderApply)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// MP4 view over the same node, following the same rules.
/// </summary>
public interface IPlugShaderApplyMP4
{
    IFuncShaderMP4? FuncShader
    {
        get => (IFuncShaderMP4?)((Engines.Plug.CPlugShaderApply)this).FuncShader;
        // The type check runs before the assignment, so a rejected value throws and leaves the
        // current FuncShader unchanged.
        set => ((Engines.Plug.CPlugShaderApply)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassMP4>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderApply)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassMP4>(((Engines.Plug.CPlugShaderApply)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderApply)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassMP4>(value, original: false));
    }
    IPlugBitmapApplyMP4? SolidWiredApply { get => (IPlugBitmapApplyMP4?)((Engines.Plug.CPlugShaderApply)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderApply)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// TM2020 view; it shares state and rules with the five views above.
/// </summary>
public interface IPlugShaderApplyTM2020
{
    IFuncShaderTM2020? FuncShader
    {
        get => (IFuncShaderTM2020?)((Engines.Plug.CPlugShaderApply)this).FuncShader;
        set => ((Engines.Plug.CPlugShaderApply)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<IPlugShaderPassTM2020>? Passes 
    {
        get => ((Engines.Plug.CPlugShaderApply)this).Passes is null ? null : new ScopedNodeList<Engines.Plug.CPlugShaderPass, IPlugShaderPassTM2020>(((Engines.Plug.CPlugShaderApply)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((Engines.Plug.CPlugShaderApply)this).Passes = value is null ? null : new NodeRefList<Engines.Plug.CPlugShaderPass>(NodeInterfaceReferences.ToNodes<Engines.Plug.CPlugShaderPass, IPlugShaderPassTM2020>(value, original: false));
    }
    /// <summary>
    /// The as-cast to CPlugBitmapApply runs before the assignment, so a rejected value leaves the
    /// existing SolidWiredApply untouched.
    /// </summary>
    IPlugBitmapApplyTM2020? SolidWiredApply { get => (IPlugBitmapApplyTM2020?)((Engines.Plug.CPlugShaderApply)this).SolidWiredApply; set => ((Engines.Plug.CPlugShaderApply)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
