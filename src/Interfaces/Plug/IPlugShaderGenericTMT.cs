/*
 * Gives TMT-typed access to a CPlugShaderGeneric node's shader, pass list and SolidWiredApply. The
 * members only cast and forward, so reads and writes land on the node itself.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// <see cref="CPlugShaderGeneric"/>
/// </summary>
public interface IPlugShaderGenericTMT
{
	/// <summary>
	/// Null is stored as is. A non-null value must be a CFuncShader node or ArgumentException is
	/// thrown.
	/// </summary>
	public Function.IFuncShaderTMT FuncShader { get => (Function.IFuncShaderTMT)((CPlugShaderGeneric)(object)this).FuncShader; set => ((CPlugShaderGeneric)(object)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Every read allocates a new ScopedNodeList rather than caching one, and returns null for a
	/// missing list. Every write replaces the node's list with CPlugShaderPass nodes.
	/// </summary>
	public IReadOnlyList<IPlugShaderPassTMT> Passes { get => ((CPlugShaderGeneric)(object)this).Passes is not null ? new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTMT>(((CPlugShaderGeneric)(object)this).GetPassesInterfaceReferences, true, "Passes") : null; set => ((CPlugShaderGeneric)(object)this).Passes = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTMT>(value, false)) : null; }
	public IPlugBitmapApplyTMT SolidWiredApply { get => (IPlugBitmapApplyTMT)((CPlugShaderGeneric)(object)this).SolidWiredApply; set => ((CPlugShaderGeneric)(object)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
