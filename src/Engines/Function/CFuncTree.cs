/*
 * Binds this tree node to its class id and to each listed per-game interface; GetId echoes the
 * static Id.
 */
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncTree</c> (0x0501C000) node
/// </summary>
public partial class CFuncTree : CMwNod, IClass,
    IFuncTree, IFuncTreeTM10, IFuncTreeTMPU,
    IFuncTreeTMSX, IFuncTreeTMNESWC, IFuncTreeTMU,
    IFuncTreeVSK5, IFuncTreeTMF, IFuncTreeMP3,
    IFuncTreeTMT, IFuncTreeMP4, IFuncTreeTM2020
{
    public static uint Id => 0x0501C000;

    internal override uint GetId() => Id;
}
