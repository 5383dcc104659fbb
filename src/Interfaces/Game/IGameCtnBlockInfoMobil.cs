/*
 * Gives CGameCtnBlockInfoMobil fixed interface types for its old mobil and its solid decals. Both
 * read and write through a cast of this, so an implementer of any other type gets an
 * InvalidCastException.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoMobil
{
    public ISceneMobil? OldMobil { get => (ISceneMobil?)(object?)((CGameCtnBlockInfoMobil)(object)this).OldMobil; set => ((CGameCtnBlockInfoMobil)(object)this).OldMobil = value is null ? null : (object)value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<IGameCtnSolidDecals>? SolidDecals
    {
        // Each read of a non-null list returns a new ScopedNodeList, so two reads are never the
        // same object.
        get => ((CGameCtnBlockInfoMobil)(object)this).SolidDecals is null ? null : new ScopedNodeList<CGameCtnSolidDecals, IGameCtnSolidDecals>(((CGameCtnBlockInfoMobil)(object)this).GetSolidDecalsInterfaceReferences, true, nameof(SolidDecals));
        set => ((CGameCtnBlockInfoMobil)(object)this).SolidDecals = value is null ? null : new NodeRefList<CGameCtnSolidDecals>(NodeInterfaceReferences.ToNodes<CGameCtnSolidDecals, IGameCtnSolidDecals>(value, false));
    }
}
