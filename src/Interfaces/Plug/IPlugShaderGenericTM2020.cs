/*
 * Forwards a CPlugShaderGeneric node's function shader, passes and wired-apply bitmap through
 * TM2020 interface types. Every get and set acts directly on the node's own properties.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// <see cref="CPlugShaderGeneric"/>
/// </summary>
public interface IPlugShaderGenericTM2020
{
	/// <summary>
	/// Only a CFuncShader node is accepted. Any other non-null value throws ArgumentException
	/// before the node is changed, while null empties the field.
	/// </summary>
	public Function.IFuncShaderTM2020 FuncShader { get => (Function.IFuncShaderTM2020)((CPlugShaderGeneric)(object)this).FuncShader; set => ((CPlugShaderGeneric)(object)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The list returned by get is a new ScopedNodeList each time, built from
	/// GetPassesInterfaceReferences. Set rebuilds the node's pass list from CPlugShaderPass nodes.
	/// </summary>
	public IReadOnlyList<IPlugShaderPassTM2020> Passes { get => ((CPlugShaderGeneric)(object)this).Passes is not null ? new ScopedNodeList<CPlugShaderPass, IPlugShaderPassTM2020>(((CPlugShaderGeneric)(object)this).GetPassesInterfaceReferences, true, "Passes") : null; set => ((CPlugShaderGeneric)(object)this).Passes = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassTM2020>(value, false)) : null; }
	public IPlugBitmapApplyTM2020 SolidWiredApply { get => (IPlugBitmapApplyTM2020)((CPlugShaderGeneric)(object)this).SolidWiredApply; set => ((CPlugShaderGeneric)(object)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
