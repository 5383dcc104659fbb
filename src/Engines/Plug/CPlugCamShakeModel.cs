/*
 * Binds class id 0x0910B000 to this node type through Id and GetId, and marks it with four
 * interfaces.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCamShakeModel</c> (0x0910B000) node
/// </summary>
public partial class CPlugCamShakeModel : CMwNod, IClass,
    IPlugCamShakeModel, IPlugCamShakeModelTMT, IPlugCamShakeModelMP4,
    IPlugCamShakeModelTM2020
{
    public static uint Id => 0x0910B000;

    internal override uint GetId() => Id;
}
