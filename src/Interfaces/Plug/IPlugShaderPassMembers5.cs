/*
 * Editor-hidden generic interface exposing a CPlugShaderPass node's VertexTextures as a list typed
 * by the caller's T0.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <see cref="CPlugShaderPass"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShaderPassMembers5<T0>
	where T0 : class
{
	/// <summary>
	/// Gets a new ScopedNodeList over GetVertexTexturesInterfaceReferences, or null when none
	/// exist. Sets map T0 items back to CPlugBitmapSampler nodes.
	/// </summary>
	public IReadOnlyList<T0> VertexTextures { get => ((CPlugShaderPass)(object)this).VertexTextures is not null ? new ScopedNodeList<CPlugBitmapSampler, T0>(((CPlugShaderPass)(object)this).GetVertexTexturesInterfaceReferences, true, "VertexTextures") : null; set => ((CPlugShaderPass)(object)this).VertexTextures = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugBitmapSampler, T0>(value, false)) : null; }
}
