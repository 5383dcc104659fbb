/*
 * Hidden from editor completion, this interface exposes the collection's load screen and map
 * bitmaps as the type T0 chosen by the caller.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers11<T0>
	where T0 : class
{
	/// <summary>
	/// The getter's cast to T0 throws InvalidCastException if the stored node does not implement
	/// T0, and the setter rejects anything that is not a CPlugBitmap.
	/// </summary>
	public T0? LoadScreenFid { get => (T0?)(object?)((CGameCtnCollection)(object)this).LoadScreenFid; set => ((CGameCtnCollection)(object)this).LoadScreenFid = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public T0? MapFid { get => (T0?)(object?)((CGameCtnCollection)(object)this).MapFid; set => ((CGameCtnCollection)(object)this).MapFid = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
