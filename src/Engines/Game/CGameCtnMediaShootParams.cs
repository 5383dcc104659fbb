/*
 * Declares the shoot params node; its GetId override hands back the static Id, so the two agree.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaShootParams</c> (0x03060000).
/// </summary>
public partial class CGameCtnMediaShootParams : CMwNod, IClass,
    IGameCtnMediaShootParamsTMF
{
    public static uint Id => 0x03060000;

    internal override uint GetId() => Id;
}
