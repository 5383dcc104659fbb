/*
 * Gives the OldMobil and SolidDecals properties of CGameCtnBlockInfoMobil through caller-chosen
 * types, T0 for the mobil and T1 for each decal element.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMobilMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    /// <summary>
    /// Writing requires a CSceneMobil. Reading throws InvalidCastException if the stored mobil does
    /// not also implement T0.
    /// </summary>
    public T0? OldMobil { get => (T0?)(object?)((CGameCtnBlockInfoMobil)(object)this).OldMobil; set => ((CGameCtnBlockInfoMobil)(object)this).OldMobil = value is null ? null : (object)value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<T1>? SolidDecals
    {
        get => ((CGameCtnBlockInfoMobil)(object)this).SolidDecals is null ? null : new ScopedNodeList<CGameCtnSolidDecals, T1>(((CGameCtnBlockInfoMobil)(object)this).GetSolidDecalsInterfaceReferences, true, nameof(SolidDecals));
        // Setting null stores null. Any other sequence becomes a new NodeRefList of
        // CGameCtnSolidDecals built by ToNodes.
        set => ((CGameCtnBlockInfoMobil)(object)this).SolidDecals = value is null ? null : new NodeRefList<CGameCtnSolidDecals>(NodeInterfaceReferences.ToNodes<CGameCtnSolidDecals, T1>(value, false));
    }
}
