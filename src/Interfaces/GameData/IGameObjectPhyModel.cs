/*
 * Interface view of the three collision surfaces of a CGameObjectPhyModel. Reads cast each stored
 * CPlugSurface to IPlugSurface. Writes accept null or a CPlugSurface and throw ArgumentException
 * for anything else.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

public interface IGameObjectPhyModel
{
    IPlugSurface? HitShapeFid
    {
        get => (IPlugSurface?)((CGameObjectPhyModel)this).HitShapeFid;
        set => ((CGameObjectPhyModel)this).HitShapeFid = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    /// <summary>
    /// The three surface properties are stored independently: one node can be assigned to several
    /// of them, and clearing one leaves the others as they were.
    /// </summary>
    IPlugSurface? MoveShapeFid
    {
        get => (IPlugSurface?)((CGameObjectPhyModel)this).MoveShapeFid;
        set => ((CGameObjectPhyModel)this).MoveShapeFid = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    IPlugSurface? TriggerShapeFid
    {
        get => (IPlugSurface?)((CGameObjectPhyModel)this).TriggerShapeFid;
        set => ((CGameObjectPhyModel)this).TriggerShapeFid = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
