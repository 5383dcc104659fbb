/*
 * Presents a CPlugShaderGeneric node through VSK5 interface types. Each member casts the
 * implementing object to CPlugShaderGeneric and forwards, so the interface only works when
 * implemented by that node.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// <see cref="CPlugShaderGeneric"/>
/// </summary>
public interface IPlugShaderGenericVSK5
{
	/// <summary>
	/// Reading casts the stored CFuncShader to IFuncShaderVSK5, which throws if it does not
	/// implement it. Writing accepts null or a CFuncShader node, and throws ArgumentException
	/// otherwise.
	/// </summary>
	public Function.IFuncShaderVSK5 FuncShader { get => (Function.IFuncShaderVSK5)((CPlugShaderGeneric)(object)this).FuncShader; set => ((CPlugShaderGeneric)(object)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Null in either direction means no pass list. Non-null writes are mapped back to
	/// CPlugShaderPass nodes.
	/// </summary>
	public IReadOnlyList<IPlugShaderPassVSK5> Passes { get => ((CPlugShaderGeneric)(object)this).Passes is not null ? new ScopedNodeList<CPlugShaderPass, IPlugShaderPassVSK5>(((CPlugShaderGeneric)(object)this).GetPassesInterfaceReferences, true, "Passes") : null; set => ((CPlugShaderGeneric)(object)this).Passes = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassVSK5>(value, false)) : null; }
	public IPlugBitmapApplyVSK5 SolidWiredApply { get => (IPlugBitmapApplyVSK5)((CPlugShaderGeneric)(object)this).SolidWiredApply; set => ((CPlugShaderGeneric)(object)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
