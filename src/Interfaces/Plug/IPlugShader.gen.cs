/*
 * Gives generic access to the legacy custom shader list, in which a CPlugShader holds other
 * CPlugShader nodes.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IPlugShaderMembers2<
   TPlugShader0
   > where TPlugShader0 : class
{
    public IReadOnlyList<TPlugShader0>? LegacyCustomShaders
    {
        // Each read wraps GetLegacyCustomShadersInterfaceReferences in a new ScopedNodeList.
        // Writes replace the list with converted nodes, and null in either direction means no
        // list.
        get => ((CPlugShader)this).LegacyCustomShaders is null ? null : new ScopedNodeList<CPlugShader, TPlugShader0>(((CPlugShader)this).GetLegacyCustomShadersInterfaceReferences, original: true, propertyName: nameof(LegacyCustomShaders));
        set => ((CPlugShader)this).LegacyCustomShaders = value is null ? null : new NodeRefList<CPlugShader>(NodeInterfaceReferences.ToNodes<CPlugShader, TPlugShader0>(value, original: false));
    }
}
