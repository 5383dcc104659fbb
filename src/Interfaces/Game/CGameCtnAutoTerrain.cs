using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// <para>For TMS: <see cref="CGameCtnAutoTerrain"/></para>
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnAutoTerrainMembers1<T0> where T0 : class
{
	/// <summary>
	/// An instance of type IGameCtnZoneGenealogy.
	/// </summary>
    public T0? Genealogy
    {
        // The cast through object lets T0 be any class; a mismatched T0 throws
        // InvalidCastException on read.
        get => (T0?)(object?)((CGameCtnAutoTerrain)this).Genealogy;
        // The check is against CGameCtnZoneGenealogy, so a T0 value that is not that node type
        // throws ArgumentException.
        set => ((CGameCtnAutoTerrain)this).Genealogy = value is null ? null : value is not CGameCtnZoneGenealogy node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}

/// <summary>
/// <para>For TMS: <see cref="CGameCtnAutoTerrain"/></para>
/// </summary>
public interface IGameCtnAutoTerrain
{
	/// <summary>
	/// An instance of type IGameCtnZoneGenealogy.
	/// </summary>
    public IGameCtnZoneGenealogy? Genealogy
    {
        get => (IGameCtnZoneGenealogy?)((CGameCtnAutoTerrain)this).Genealogy;
        // Null clears the genealogy; only a CGameCtnZoneGenealogy node is stored.
        set => ((CGameCtnAutoTerrain)this).Genealogy = value is null ? null : value is not CGameCtnZoneGenealogy node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}
