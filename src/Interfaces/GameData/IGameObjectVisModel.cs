/*
 * Exposes a CGameObjectVisModel's location animation and shaded mesh as interfaces, checking the
 * concrete node class on each assignment.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

public interface IGameObjectVisModel
{
    IPlugAnimLocSimple? LocAnim
    {
        get => (IPlugAnimLocSimple?)((CGameObjectVisModel)this).LocAnim;
        set => ((CGameObjectVisModel)this).LocAnim = value is null ? null : value as CPlugAnimLocSimple ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    /// <summary>
    /// Reading throws InvalidCastException if this is not a CGameObjectVisModel, even when the
    /// stored mesh is null.
    /// </summary>
    IPlugSolid2Model? MeshShaded
    {
        get => (IPlugSolid2Model?)((CGameObjectVisModel)this).MeshShaded;
        set => ((CGameObjectVisModel)this).MeshShaded = value is null ? null : value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
