/*
 * Maps CPlugShaderGeneric members onto TMF interface types. Each member casts the implementing
 * object to CPlugShaderGeneric and forwards to it, holding no separate state.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// <see cref="CPlugShaderGeneric"/>
/// </summary>
public interface IPlugShaderGenericTMF
{
	/// <summary>
	/// Getter: a non-null shader that is not an IFuncShaderTMF makes the cast throw. Setter: null
	/// clears, and anything but a CFuncShader node throws ArgumentException.
	/// </summary>
	public Function.IFuncShaderTMF FuncShader { get => (Function.IFuncShaderTMF)((CPlugShaderGeneric)(object)this).FuncShader; set => ((CPlugShaderGeneric)(object)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Get yields null when no pass list exists, otherwise a new view over
	/// GetPassesInterfaceReferences. Set converts the interfaces to CPlugShaderPass nodes, or
	/// stores null.
	/// </summary>
	public IReadOnlyList<IPlugShaderPassTMF> Passes { get => ((CPlugShaderGeneric)(object)this).Passes is not null ? new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTMF>(((CPlugShaderGeneric)(object)this).GetPassesInterfaceReferences, true, "Passes") : null; set => ((CPlugShaderGeneric)(object)this).Passes = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTMF>(value, false)) : null; }
	public IPlugBitmapApplyTMF SolidWiredApply { get => (IPlugBitmapApplyTMF)((CPlugShaderGeneric)(object)this).SolidWiredApply; set => ((CPlugShaderGeneric)(object)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
