/*
 * Exposes the traffic and turret parameter nodes of a CGameItemModel through interfaces,
 * converting and checking types on every read and write.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

public interface IGameItemModelTMT
{
    IPlugTrafficObjectParamsTMT? TrafficParams
    {
        get => (IPlugTrafficObjectParamsTMT?)((CGameItemModel)this).TrafficParams;
        // Another implementation of the interface that is not a CPlugTrafficObjectParams is
        // rejected with ArgumentException rather than stored.
        set => ((CGameItemModel)this).TrafficParams = value is null ? null : value as CPlugTrafficObjectParams ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    IPlugTurretObjectParamsTMT? TurretParams
    {
        get => (IPlugTurretObjectParamsTMT?)((CGameItemModel)this).TurretParams;
        set => ((CGameItemModel)this).TurretParams = value is null ? null : value as CPlugTurretObjectParams ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
