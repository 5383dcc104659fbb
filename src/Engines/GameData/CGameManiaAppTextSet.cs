/*
 * Declares the node class with id 0x2E029000, adds no fields here, and exposes it through
 * IGameManiaAppTextSet.
 */
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameManiaAppTextSet</c> (0x2E029000).
/// </summary>
public partial class CGameManiaAppTextSet : CMwNod, IClass,
    IGameManiaAppTextSet
{
    public static uint Id => 0x2E029000;

    internal override uint GetId() => Id;
}
