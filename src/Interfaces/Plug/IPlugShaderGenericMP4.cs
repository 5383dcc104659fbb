/*
 * Exposes a CPlugShaderGeneric node through MP4 interface types. The implementing object is cast
 * to CPlugShaderGeneric on every access, so an implementer of any other type gets an
 * InvalidCastException.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// <see cref="CPlugShaderGeneric"/>
/// </summary>
public interface IPlugShaderGenericMP4
{
	/// <summary>
	/// The getter's cast to IFuncShaderMP4 throws if the stored CFuncShader does not implement it,
	/// and null passes through. A value that is not a node throws ArgumentException.
	/// </summary>
	public Function.IFuncShaderMP4 FuncShader { get => (Function.IFuncShaderMP4)((CPlugShaderGeneric)(object)this).FuncShader; set => ((CPlugShaderGeneric)(object)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Reading returns null if the node's Passes is null, otherwise a fresh list view on each call.
	/// Writing null clears the node's list.
	/// </summary>
	public IReadOnlyList<IPlugShaderPassMP4> Passes { get => ((CPlugShaderGeneric)(object)this).Passes is not null ? new ScopedNodeList<CPlugShaderPass, IPlugShaderPassMP4>(((CPlugShaderGeneric)(object)this).GetPassesInterfaceReferences, true, "Passes") : null; set => ((CPlugShaderGeneric)(object)this).Passes = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassMP4>(value, false)) : null; }
	public IPlugBitmapApplyMP4 SolidWiredApply { get => (IPlugBitmapApplyMP4)((CPlugShaderGeneric)(object)this).SolidWiredApply; set => ((CPlugShaderGeneric)(object)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
