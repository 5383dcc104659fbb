/*
 * Exposes the collection's marks model as T0. The getter casts the stored node, and setting any
 * non-null value that is not a CSceneVehicleCarMarksModel throws ArgumentException.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers12<T0>
	where T0 : class
{
	public T0? MarksModel { get => (T0?)(object?)((CGameCtnCollection)(object)this).MarksModel; set => ((CGameCtnCollection)(object)this).MarksModel = value is null ? null : value as GBX.NET.Engines.Scene.CSceneVehicleCarMarksModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
