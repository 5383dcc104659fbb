/*
 * Exposes the decoration's base and covered terrain modifiers, both as the same type T0 over
 * CGameCtnDecorationTerrainModifier fields.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMembers6<T0>
	where T0 : class
{
	/// <summary>
	/// The two fields are separate. Each setter replaces only its own field and rejects any
	/// non-null value that is not a CGameCtnDecorationTerrainModifier.
	/// </summary>
	public T0? TerrainModifierBase { get => (T0?)(object?)((CGameCtnDecoration)(object)this).TerrainModifierBase; set => ((CGameCtnDecoration)(object)this).TerrainModifierBase = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnDecorationTerrainModifier ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public T0? TerrainModifierCovered { get => (T0?)(object?)((CGameCtnDecoration)(object)this).TerrainModifierCovered; set => ((CGameCtnDecoration)(object)this).TerrainModifierCovered = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnDecorationTerrainModifier ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
