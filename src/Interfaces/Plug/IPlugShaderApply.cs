/*
 * Maps the properties of a CPlugShaderApply node onto interface views: bitmap address lists and
 * slots, a bitmap apply array, and, in the per-variant interfaces, a function shader, a pass list
 * and a solid-wired bitmap apply. The base interface declares nothing itself; all members live in
 * the hidden generic interfaces and in the variant interfaces grouped by region. Each member casts
 * the implementing instance to CPlugShaderApply through object and forwards to the property of the
 * same name. A type implementing these interfaces must therefore derive from that class, or every
 * access throws InvalidCastException. Single nodes pass straight through on read, lists are
 * wrapped in a new ScopedNodeList, and writes convert views back into concrete nodes.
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
/// An interface for the <see cref="CPlugShaderApply"/> class.
/// </summary>
public interface IPlugShaderApply
{

}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderApplyMembers1<T> where T : class
{
    /// <summary>
    /// Reads return null when the node has no such list. A non-null list is wrapped afresh on each
    /// access around GetUnusedBitmapAddressesInterfaceReferences.
    /// </summary>
    public IReadOnlyList<T> UnusedBitmapAddresses
    {
        get => ((CPlugShaderApply)(object)this).UnusedBitmapAddresses is null ? null! : new ScopedNodeList<CPlugBitmapAddress, T>(((CPlugShaderApply)(object)this).GetUnusedBitmapAddressesInterfaceReferences, true, nameof(UnusedBitmapAddresses));
        // Assigning replaces the stored list with a new NodeRefList built from the given items,
        // and assigning null stores null.
        set => ((CPlugShaderApply)(object)this).UnusedBitmapAddresses = value is null ? null! : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, T>(value, false));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderApplyMembers2<T> where T : class
{
    /// <summary>
    /// All five slots share one element type, T, because each is backed by a CPlugBitmapAddress
    /// property.
    /// </summary>
    public T BumpMap
    {
        // The as-object cast lets a null slot come back as null. A non-null node that does not
        // implement T makes the cast throw InvalidCastException.
        get => (T)(((CPlugShaderApply)(object)this).BumpMap as object)!;
        // A value that is not a CPlugBitmapAddress, for example some other class implementing T,
        // raises ArgumentException before assignment, so the slot is left unchanged.
        set => ((CPlugShaderApply)(object)this).BumpMap = value is null ? null! : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public T Diffuse
    {
        get => (T)(((CPlugShaderApply)(object)this).Diffuse as object)!;
        set => ((CPlugShaderApply)(object)this).Diffuse = value is null ? null! : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public T EnvMap
    {
        get => (T)(((CPlugShaderApply)(object)this).EnvMap as object)!;
        set => ((CPlugShaderApply)(object)this).EnvMap = value is null ? null! : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public T LightMap
    {
        get => (T)(((CPlugShaderApply)(object)this).LightMap as object)!;
        set => ((CPlugShaderApply)(object)this).LightMap = value is null ? null! : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public T SelfIllum
    {
        get => (T)(((CPlugShaderApply)(object)this).SelfIllum as object)!;
        set => ((CPlugShaderApply)(object)this).SelfIllum = value is null ? null! : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderApplyMembers3<T> where T : class
{
    /// <summary>
    /// The read and write rules are the same as for UnusedBitmapAddresses, but apply to the
    /// BitmapAddresses list.
    /// </summary>
    public IReadOnlyList<T> BitmapAddresses
    {
        get => ((CPlugShaderApply)(object)this).BitmapAddresses is null ? null! : new ScopedNodeList<CPlugBitmapAddress, T>(((CPlugShaderApply)(object)this).GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses));
        set => ((CPlugShaderApply)(object)this).BitmapAddresses = value is null ? null! : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, T>(value, false));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderApplyMembers5<T> where T : class
{
    /// <summary>
    /// Unlike the slots above, this member holds a single CPlugBitmapApplyArray node rather than a
    /// list, and writes require an instance of that class.
    /// </summary>
    public T BitmapApplyArray
    {
        get => (T)(((CPlugShaderApply)(object)this).BitmapApplyArray as object)!;
        set => ((CPlugShaderApply)(object)this).BitmapApplyArray = value is null ? null! : value as CPlugBitmapApplyArray ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#region TM10

/// <summary>
/// All three members of this variant forward to the same CPlugShaderApply properties as the other
/// variant interfaces; only the declared view types differ.
/// </summary>
public interface IPlugShaderApplyTM10
{
    public IFuncShaderTM10 FuncShader
    {
        // Reads cast the stored CFuncShader to IFuncShaderTM10. If that node does not implement
        // the interface, the cast throws InvalidCastException rather than returning null.
        get => (IFuncShaderTM10)(((CPlugShaderApply)(object)this).FuncShader as object)!;
        set => ((CPlugShaderApply)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Passes are exposed as IPlugShaderPassTM10 views over GetPassesInterfaceReferences, and a
    /// null stored list reads as null.
    /// </summary>
    public IReadOnlyList<IPlugShaderPassTM10> Passes
    {
        get => ((CPlugShaderApply)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTM10>(((CPlugShaderApply)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((CPlugShaderApply)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTM10>(value, false));
    }
    public IPlugBitmapApplyTM10 SolidWiredApply
    {
        get => (IPlugBitmapApplyTM10)(((CPlugShaderApply)(object)this).SolidWiredApply as object)!;
        // Any IPlugBitmapApplyTM10 that is not a CPlugBitmapApply is refused with
        // ArgumentException, because the stored property needs a concrete node.
        set => ((CPlugShaderApply)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion

#region TMPU

/// <summary>
/// This has the same shape as IPlugShaderApplyTM10 but uses TMPU view types; reads and writes reach
/// the same three CPlugShaderApply properties.
/// </summary>
public interface IPlugShaderApplyTMPU
{
    public IFuncShaderTMPU FuncShader
    {
        get => (IFuncShaderTMPU)(((CPlugShaderApply)(object)this).FuncShader as object)!;
        // Setting null clears the function shader, while any value that is not a CFuncShader
        // throws before anything is stored.
        set => ((CPlugShaderApply)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<IPlugShaderPassTMPU> Passes
    {
        get => ((CPlugShaderApply)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTMPU>(((CPlugShaderApply)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((CPlugShaderApply)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTMPU>(value, false));
    }
    public IPlugBitmapApplyTMPU SolidWiredApply
    {
        get => (IPlugBitmapApplyTMPU)(((CPlugShaderApply)(object)this).SolidWiredApply as object)!;
        set => ((CPlugShaderApply)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion

#region TMU

/// <summary>
/// This has the same shape as the other variant interfaces, typed with TMU views.
/// </summary>
public interface IPlugShaderApplyTMU
{
    public IFuncShaderTMU FuncShader
    {
        get => (IFuncShaderTMU)(((CPlugShaderApply)(object)this).FuncShader as object)!;
        set => ((CPlugShaderApply)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<IPlugShaderPassTMU> Passes
    {
        get => ((CPlugShaderApply)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTMU>(((CPlugShaderApply)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        // Writes go through ToNodes with false, matching the other Passes setters, and replace the
        // stored list with a new NodeRefList.
        set => ((CPlugShaderApply)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTMU>(value, false));
    }
    public IPlugBitmapApplyTMU SolidWiredApply
    {
        get => (IPlugBitmapApplyTMU)(((CPlugShaderApply)(object)this).SolidWiredApply as object)!;
        set => ((CPlugShaderApply)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion

#region TMSX

/// <summary>
/// This uses the same forwarding again, typed with TMSX views.
/// </summary>
public interface IPlugShaderApplyTMSX
{
    public IFuncShaderTMSX FuncShader
    {
        get => (IFuncShaderTMSX)(((CPlugShaderApply)(object)this).FuncShader as object)!;
        set => ((CPlugShaderApply)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<IPlugShaderPassTMSX> Passes
    {
        // Each read builds a new ScopedNodeList, so two reads return distinct wrapper objects over
        // the same node.
        get => ((CPlugShaderApply)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTMSX>(((CPlugShaderApply)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((CPlugShaderApply)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTMSX>(value, false));
    }
    public IPlugBitmapApplyTMSX SolidWiredApply
    {
        get => (IPlugBitmapApplyTMSX)(((CPlugShaderApply)(object)this).SolidWiredApply as object)!;
        set => ((CPlugShaderApply)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion

#region TMNESWC

/// <summary>
/// This uses the same forwarding, typed with TMNESWC views.
/// </summary>
public interface IPlugShaderApplyTMNESWC
{
    public IFuncShaderTMNESWC FuncShader
    {
        get => (IFuncShaderTMNESWC)(((CPlugShaderApply)(object)this).FuncShader as object)!;
        set => ((CPlugShaderApply)(object)this).FuncShader = value is null ? null! : value as CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<IPlugShaderPassTMNESWC> Passes
    {
        get => ((CPlugShaderApply)(object)this).Passes is null ? null! : new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTMNESWC>(((CPlugShaderApply)(object)this).GetPassesInterfaceReferences, true, nameof(Passes));
        set => ((CPlugShaderApply)(object)this).Passes = value is null ? null! : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTMNESWC>(value, false));
    }
    public IPlugBitmapApplyTMNESWC SolidWiredApply
    {
        get => (IPlugBitmapApplyTMNESWC)(((CPlugShaderApply)(object)this).SolidWiredApply as object)!;
        // As in every variant, the solid-wired apply must be either a CPlugBitmapApply node or
        // null.
        set => ((CPlugShaderApply)(object)this).SolidWiredApply = value is null ? null! : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion
