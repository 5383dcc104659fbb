/*
 * Lets a CPlugShaderGeneric node be used through MP3 interface types. Each default member casts
 * the implementing object to CPlugShaderGeneric and reads or writes that node's property, so the
 * interface keeps no state of its own.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// <see cref="CPlugShaderGeneric"/>
/// </summary>
public interface IPlugShaderGenericMP3
{
	/// <summary>
	/// A null value clears the link. A non-null value that is not a CFuncShader node throws
	/// ArgumentException, even if it implements IFuncShaderMP3.
	/// </summary>
	public Function.IFuncShaderMP3 FuncShader { get => (Function.IFuncShaderMP3)((CPlugShaderGeneric)(object)this).FuncShader; set => ((CPlugShaderGeneric)(object)this).FuncShader = value is null ? null : value as Engines.Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Each read builds a new ScopedNodeList over GetPassesInterfaceReferences, or returns null
	/// when the node has no pass list. A write turns the items back into CPlugShaderPass nodes.
	/// </summary>
	public IReadOnlyList<IPlugShaderPassMP3> Passes { get => ((CPlugShaderGeneric)(object)this).Passes is not null ? new ScopedNodeList<CPlugShaderPass, IPlugShaderPassMP3>(((CPlugShaderGeneric)(object)this).GetPassesInterfaceReferences, true, "Passes") : null; set => ((CPlugShaderGeneric)(object)this).Passes = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugShaderPass, IPlugShaderPassMP3>(value, false)) : null; }
	public IPlugBitmapApplyMP3 SolidWiredApply { get => (IPlugBitmapApplyMP3)((CPlugShaderGeneric)(object)this).SolidWiredApply; set => ((CPlugShaderGeneric)(object)this).SolidWiredApply = value is null ? null : value as Engines.Plug.CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
