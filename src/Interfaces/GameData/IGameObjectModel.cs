/*
 * Gives a CGameObjectModel's physics, visual and two dome references interface types. Each
 * accessor casts this to CGameObjectModel and converts between the stored node and the interface.
 * Setters reject non-null values of any other class.
 */
using GBX.NET.Engines.GameData;
namespace GBX.NET.Interfaces.GameData;

public interface IGameObjectModel
{
    IGameObjectPhyModel? Phy
    {
        get => (IGameObjectPhyModel?)((CGameObjectModel)this).Phy;
        set => ((CGameObjectModel)this).Phy = value is null ? null : value as CGameObjectPhyModel ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    /// <summary>
    /// The dome references hold further CGameObjectModel nodes, so a value read here can itself be
    /// used through this interface to reach its own Phy, Vis or domes.
    /// </summary>
    IGameObjectModel? SlaveHealDome
    {
        get => (IGameObjectModel?)((CGameObjectModel)this).SlaveHealDome;
        set => ((CGameObjectModel)this).SlaveHealDome = value is null ? null : value as CGameObjectModel ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    IGameObjectModel? SlaveShieldDome
    {
        get => (IGameObjectModel?)((CGameObjectModel)this).SlaveShieldDome;
        set => ((CGameObjectModel)this).SlaveShieldDome = value is null ? null : value as CGameObjectModel ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    IGameObjectVisModel? Vis
    {
        get => (IGameObjectVisModel?)((CGameObjectModel)this).Vis;
        set => ((CGameObjectModel)this).Vis = value is null ? null : value as CGameObjectVisModel ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
