/*
 * Gives the generic shader its own class number while keeping every reference member it inherits
 * from CPlugShader.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugShaderGeneric</c> (0x09004000) node
/// </summary>
public partial class CPlugShaderGeneric : CPlugShader, IClass,
    IPlugShaderGenericTM10, IPlugShaderGenericTMPU, IPlugShaderGenericTMSX,
    IPlugShaderGenericTMNESWC, IPlugShaderGenericTMU, IPlugShaderGenericVSK5,
    IPlugShaderGenericTMF, IPlugShaderGenericMP3, IPlugShaderGenericTMT,
    IPlugShaderGenericMP4, IPlugShaderGenericTM2020
{
    public static uint Id => 0x09004000;

    /// <summary>
    /// Overrides CPlugShader's GetId, so a generic shader reports 0x09004000 even when held as a
    /// CPlugShader.
    /// </summary>
    internal override uint GetId() => Id;
}
