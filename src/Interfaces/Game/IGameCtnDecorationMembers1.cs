/*
 * Exposes the decoration's VehicleFxSkin as T0 by casting `this` to CGameCtnDecoration. Setting a
 * non-null value that is not a CPlugGameSkin throws ArgumentException.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMembers1<T0>
	where T0 : class
{
	public T0? VehicleFxSkin { get => (T0?)(object?)((CGameCtnDecoration)(object)this).VehicleFxSkin; set => ((CGameCtnDecoration)(object)this).VehicleFxSkin = value is null ? null : value as GBX.NET.Engines.Plug.CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
