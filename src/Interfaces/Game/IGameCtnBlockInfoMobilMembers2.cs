/*
 * Exposes RailPath of CGameCtnBlockInfoMobil as T0. It stores only CPlugPath nodes and throws
 * ArgumentException for any other non-null value.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMobilMembers2<T0>
    where T0 : class
{
    public T0? RailPath { get => (T0?)(object?)((CGameCtnBlockInfoMobil)(object)this).RailPath; set => ((CGameCtnBlockInfoMobil)(object)this).RailPath = value is null ? null : (object)value as CPlugPath ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
