/*
 * Exposes a CGameItemModel's race interface node through IScene2d. Reads cast the stored node to
 * the interface, and writes accept null or a CScene2d, throwing ArgumentException for anything
 * else.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.GameData;

public interface IGameItemModel
{
    IScene2d? RaceInterfaceFid
    {
        get => (IScene2d?)((CGameItemModel)this).RaceInterfaceFid;
        set => ((CGameItemModel)this).RaceInterfaceFid = value is null ? null : value as CScene2d ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
